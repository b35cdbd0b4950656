using Autodesk.Revit.Exceptions;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The BeamSystemTypeSet is a collection of BeamSystemType elements.
    /// </summary>
    /// <remarks>
    /// BeamSystemTypeSets can be iterated over.
    /// Or as with any container iterators can be used to navigate the container. 
    /// </remarks>
    public class BeamSystemTypeSet : APIObject, System.Collections.IEnumerable
    {
        #region Class Implementation

        /// <summary>
        /// Native block, freed here only when auto-destruct is set. Null after release.
        /// </summary>
        private unsafe BeamSystemTypeContainer* m_pContainer;
        private bool m_isReadOnly;

        /// <summary>
        /// Destroy the underlying native objects stored in this container
        /// </summary>
        protected override unsafe void ReleaseUnmanagedResources()
        {
            if (m_pContainer != null)
            {
                // A container without auto-destruct is not owned by this wrapper. Destroying it
                // here would free memory someone else still uses.
                if( getAutoDestruct()) {
                    BeamSystemTypeContainer* j = m_pContainer;
                    if (null != j)
                    {
                        // The elements are destroyed before the block holding them is deleted.
                        // This order keeps freed memory from being read.
                        NativeModule.DestroyBeamSystemTypes((NativeBeamSystemTypeCollection*)j);
                        NativeModule.Delete(j);
                    }
                }
            }
            
            // Resetting the pointer and flags means a later release skips all native calls.
            m_pContainer = null;
            m_isReadOnly = false;
            setAutoDestruct(false);
            base.ReleaseUnmanagedResources();
        }

        /// <summary>
        /// Clear the contents of the container
        /// </summary>
        public virtual unsafe void Clear()
        {
            // A read-only collection is rejected before any native element is removed.
            if (IsReadOnly)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIBeamSystemTypeSet.cpp", 24, "Autodesk::Revit::DB::BeamSystemTypeSet::Clear"), "Collection is read-only");
            }
            BeamSystemTypeContainer* j = this.m_pContainer;
            // A zero first 64-bit word in the block skips the native clear call.
            if (*(long*)j != 0L)
            {
                NativeModule.ClearBeamSystemTypeElements(NativeModule.GetBeamSystemTypeElements((NativeBeamSystemTypeCollection*)j));
            }
        }

        /// <summary>
        /// Determines if the container is empty
        /// </summary>
        public virtual unsafe bool IsEmpty
        {
            // The bool is passed through interop as a single byte.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return NativeModule.IsBeamSystemTypesEmpty((NativeBeamSystemTypeCollection*)this.m_pContainer);
            }
        }

        /// <summary>
        /// Enumerates the elements in the container in the forward direction
        /// </summary>
        public virtual BeamSystemTypeSetIterator ForwardIterator()
        {
            // A fresh iterator per call, so separate enumerations do not share a position.
            return new BeamSystemTypeSetIteratorForward(this);
        }


        /// <summary>
        /// Enumerates the elements in the container in the reverse direction
        /// </summary>
        public virtual BeamSystemTypeSetIterator ReverseIterator()
        {
            return new BeamSystemTypeSetIteratorReverse(this);
        }

        /// <summary>
        /// Returns an iterator in the forward direction
        /// </summary>
        /// <seealso cref="ForwardIterator"/>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return ForwardIterator();
        }

        #endregion
        #region Private/Internal Properties

        internal unsafe BeamSystemTypeContainer* container()
        {
            return m_pContainer;
        }

        #endregion
    }
}
