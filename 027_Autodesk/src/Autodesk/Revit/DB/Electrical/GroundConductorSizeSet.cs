/*
 * Exposes a native list of GroundConductorSize values as an enumerable set, together with the
 * abstract iterator used to walk it. The set owns a raw list pointer whose release depends on the
 * auto-destruct flag. Clearing, emptiness and deletion are done by GroundWireSize calls in
 * NativeModule. Iterators borrow the set's pointer through container(). Concrete subclasses manage
 * a cursor that the first MoveNext creates lazily and Reset destroys.
 */
namespace Autodesk.Revit.DB.Electrical
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Security.Permissions;
    using System.Collections.Generic;
    using Autodesk.Revit;
    using Autodesk.Revit.DB;
    using Autodesk.Revit.DB.Electrical;
    using Autodesk.Revit.Exceptions;
    using Native;
    using Native.Layouts;

    /// <summary>
    /// Provides methods for managing a set of GroundConductorSize.
    /// </summary>
    public partial class GroundConductorSizeSet : APIObject, System.Collections.IEnumerable
    {

#region Client Data
        /// <summary>
        /// Native list pointer; ownership follows the auto-destruct flag, and release sets it to
        /// null.
        /// </summary>
        private unsafe GroundConductorSizeList* m_pContainer;
        /// <summary>
        /// Reset to false whenever the native list is released.
        /// </summary>
        private bool m_isReadOnly;
#endregion

#region Client Events
#endregion

#region Class Implementation
        unsafe internal GroundConductorSizeList* container()
        {
            return m_pContainer;
        }
        unsafe protected override void ReleaseUnmanagedResources()
        {
            // Auto-destruct decides whether the native list is freed; the pointer is cleared
            // either way further down.
            if (m_pContainer != null && getAutoDestruct())
            {
                GroundConductorSizeList *pTmp = m_pContainer;
                // Deletion is done in two steps, the safe deletor and then delete on the same
                // address.
                if (pTmp != null)
                    { NativeModule.GroundWireSizeSetSafeDeletor((GroundConductorSizeSetNative*)pTmp); NativeModule.delete((void*)pTmp); }
            }
            // After this reset a second call finds a null pointer and frees nothing.
            m_pContainer = null;
            m_isReadOnly = false;
            setAutoDestruct( false );
            base.ReleaseUnmanagedResources();
        }
        unsafe public virtual void Clear()
        {
            // A read-only set refuses Clear with InvalidOperationException before touching native
            // memory.
            if (IsReadOnly)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIWireTypeSet.cpp", 27, "Autodesk::Revit::DB::Electrical::GroundConductorSizeSet::Clear"), "Collection is read-only");
            }
            GroundConductorSizeList *pThis = m_pContainer;
            // The list's first 64-bit word is checked; only a nonzero value leads to clearing the
            // tree obtained from the list.
            if (*(long*)pThis != 0L)
            {
                NativeModule.GroundWireSizeSetClear(NativeModule.GroundWireSizeSetTree((GroundConductorSizeSetNative*)pThis));
            }
        }
        unsafe public virtual bool IsEmpty
        {
            // Queries native code on every read; MoveNext also calls GroundWireSizeSetIsEmpty
            // directly on the same pointer.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return NativeModule.GroundWireSizeSetIsEmpty((GroundConductorSizeSetNative*)m_pContainer); }
        }
        public virtual GroundConductorSizeSetIterator ForwardIterator()
        {
            return new GroundConductorSizeSetIteratorForward(this);
        }
        public virtual GroundConductorSizeSetIterator ReverseIterator()
        {
            return new GroundConductorSizeSetIteratorReverse(this);
        }
        /// <summary>
        /// Enumeration through IEnumerable always uses the forward iterator.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return ForwardIterator();
        }
#endregion

#region Class Internal Implementation
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
#endregion
    }

    /// <summary>
    ///  Provides methods for iterating the elements of a GroundConductorSizeSet.
    /// </summary>
    public abstract partial class GroundConductorSizeSetIterator : APIObject, System.Collections.IEnumerator
    {

#region Client Data
        /// <summary>
        /// The set this iterator walks; the native pointer is read from it each time through
        /// container().
        /// </summary>
        private GroundConductorSizeSet m_pContainer;
#endregion

#region Client Events
#endregion

#region Class Implementation
        private protected unsafe GroundConductorSizeList* container()
        {
            return m_pContainer.container();
        }
        /// <summary>
        /// Abstract cursor operations that each subclass implements over its own native cursor.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool hasIterator();
        private protected abstract void newIterator();
        private protected abstract void deleteIterator();
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract System.Boolean incrementIterator();
        private protected abstract Autodesk.Revit.DB.Electrical.GroundConductorSize fromIterator();
        public virtual object Current
        {
            get 
            {
                // Current is available only while a cursor exists, that is after a successful
                // first MoveNext and before Reset.
                if (hasIterator()) 
                {
                    return fromIterator();
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIWireTypeSet.cpp", 27, "Autodesk::Revit::DB::Electrical::GroundConductorSizeSetIterator::Current::get"), string.Empty);
                }
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public virtual bool MoveNext()
        {
            // With no cursor and a non-empty set, the cursor is created and its existence is
            // returned, so this first call does not advance past the first element.
            if (!hasIterator() && (! NativeModule.GroundWireSizeSetIsEmpty((GroundConductorSizeSetNative*)m_pContainer.container()))) 
            {
                newIterator();
                return hasIterator();
            }
            // All other calls, including an empty set with no cursor, return whatever
            // incrementIterator reports.
            return incrementIterator();
        }
        public virtual void Reset()
        {
            // Reset frees the cursor so the next MoveNext starts fresh through newIterator; a
            // second Reset is a no-op.
            if (hasIterator())
            {
                deleteIterator();
            }
        }
#endregion

#region Class Internal Implementation
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
#endregion
    }
}
