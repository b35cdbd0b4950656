using System;
using System.Collections.Generic;
using Autodesk.Revit;
using Native;
using Native.Layouts;
using ElementId = Autodesk.Revit.DB.ElementId;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents a collection of Family types.
    /// </summary>
    public class FamilyTypeSet : APIObject, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// The native set is destroyed only when this wrapper owns it, which is the auto-destruct
        /// case. A set it does not own is only detached. In both cases the wrapper ends up
        /// writable, with no container and no ownership, before the base class releases its own
        /// resources.
        /// </summary>
        unsafe protected override void ReleaseUnmanagedResources()
        {
            if (m_pContainer != null && getAutoDestruct())
            {
                NativeFamilyTypeSet* pHandle = m_pContainer;
                if (pHandle != null)
                {
                    // The native destructor runs before the memory is freed. Freeing alone would
                    // skip the set's own cleanup.
                    UnsafeNativeMethods.FamilyTypeSet__dtor((NativeFamilyTypeSetBase*)pHandle);
                    UnsafeNativeMethods.delete(pHandle);
                }
            }
            m_isReadOnly = false;
            m_pContainer = null;
            setAutoDestruct(false);
            base.ReleaseUnmanagedResources();
        }
        /// <summary>
        /// Removes all element from collection.
        /// </summary>
        unsafe virtual public void Clear()
        {
            // A read-only set rejects Clear with InvalidOperationException before any native
            // memory is touched.
            if (IsReadOnly)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\objects\APIFamilyType.cpp", 250, "Autodesk::Revit::DB::FamilyTypeSet::Clear"), "Collection is read-only");
            }
            NativeFamilyTypeSet* pHandle = m_pContainer;
            // Clearing is skipped when the native set's first field is null.
            if (*(void**)pHandle != null)
            {
                UnsafeNativeMethods.FamilyTypeSet_Clear(UnsafeNativeMethods.FamilyTypeSet_Items((NativeFamilyTypeSetBase*)pHandle));
            }
        }
        /// <summary>
        /// Returns true if container is empty.
        /// </summary>
        /// <returns>Returns true if container is empty.</returns>
        unsafe virtual public bool IsEmpty
        {
            get
            {
                NativeFamilyTypeSet* pHandle = m_pContainer;

                // The native set is queried on every read. No result is cached on the managed
                // side.
                return UnsafeNativeMethods.FamilyTypeSet_IsEmpty((NativeFamilyTypeSetBase*)pHandle);
            }
        }
        /// <summary>
        /// Returns the iterator which allows to visit all elements in the container
        /// in the left-to-right order.
        /// </summary>
        /// <returns> New iterator which traverses all members of the container in the
        /// left-to-right order.</returns>
        virtual public FamilyTypeSetIterator ForwardIterator()
        {
            // Each call returns a new iterator with no position yet. MoveNext must succeed before
            // Current can be read.
            return new FamilyTypeSetIteratorForward(this);
        }
        /// <summary>
        /// Returns the iterator which allows to visit all elements in the container
        /// in the right-to-left order.
        /// </summary>
        /// <returns>New iterator which traverses all members of the container in the
        /// right-to-left order.</returns>
        virtual public FamilyTypeSetIterator ReverseIterator()
        {
            return new FamilyTypeSetIteratorReverse(this);
        }
        /// <summary>
        /// Returns the FamilyTypeSetIterator for iterating over the collection
        /// </summary>
        /// <returns>returns the FamilyTypeSetIterator for iterating over the collection</returns>
        virtual public global::System.Collections.IEnumerator GetEnumerator()
        {
            // foreach walks the set in left-to-right order.
            return this.ForwardIterator();
        }

        /// <summary>
        /// Iterators read the native pointer through this method on every MoveNext. After
        /// ReleaseUnmanagedResources it returns null.
        /// </summary>
        unsafe internal NativeFamilyTypeSet* container()
        {
            return this.m_pContainer;
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(
bool disposing)
        {
            if (disposing)
            {

                try
                {

                }
                finally
                {
                    // Base disposal sits in the finally block, so it runs even if derived cleanup
                    // throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }

        }
        unsafe private NativeFamilyTypeSet* m_pContainer;
        private bool m_isReadOnly;
    }
}
