using Autodesk.Revit.Exceptions;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Collections;
using System;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A list of slab edge types in a project.
    /// </summary>
    public class SlabEdgeTypeSet : APIObject, IEnumerable
    {
        /// <summary>
        /// Native container for this set. It is null after release and is deleted here only under
        /// auto-destruct.
        /// </summary>
        private unsafe NativeBlock10* m_pContainer;
        private bool m_isReadOnly;

        private void DisposeManaged()
        {
        }

        #region Destructor and nativeDispose
        /// <summary>
        /// Releases all unmanaged resources used.
        /// </summary>
        protected override unsafe void ReleaseUnmanagedResources()
        {
            // If auto-destruct is off, the container is not ours to free, so it is only forgotten.
            if (m_pContainer != null && getAutoDestruct())
            {
                NativeBlock10* containerPointer = m_pContainer;
				if(containerPointer != null) {
	                // This must run before delete, while the container it is given is still
	                // allocated.
	                Module1.dqph((NativeSlabEdgeTypeBase*)containerPointer);
	                Module1.delete((void *)containerPointer);
	            }
            }
            // The state is reset on every path, so a repeated release cannot delete the container
            // twice.
            m_pContainer = null;
            m_isReadOnly = false;
            setAutoDestruct(false);
            base.ReleaseUnmanagedResources();
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Clears the set contents.
        /// </summary>
        public virtual unsafe void Clear()
        {
            if (IsReadOnly)
            {
                // The read-only guard comes first, so a read-only set's native storage is never
                // modified.
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APISlabEdgeTypeSet.cpp", 24, "Autodesk::Revit::DB::SlabEdgeTypeSet::Clear"),"Collection is read-only");
            }
            NativeBlock10* container;
            container = m_pContainer;
            // Native clearing happens only when the first eight bytes of the container are
            // nonzero. Otherwise nothing changes.
            bool result = *(long *)container != 0;
			if (result)
			{
				Module1.drqd(Module1.drpt((NativeSlabEdgeTypeBase*)container));
			}
        }

        /// <summary>
        /// Is true when the set is empty.
        /// </summary>
        public virtual unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.dqpc((NativeSlabEdgeTypeBase*)m_pContainer);
            }
        }

        /// <summary>
        /// Returns a forward iterator to iterate over all SlabEdgeType objects in the set.
        /// </summary>
        /// <returns>Forward iterator.</returns>
        public virtual SlabEdgeTypeSetIterator ForwardIterator()
        {
            return new SlabEdgeTypeSetIteratorForward(this);
        }

        /// <summary>
        /// Returns a reverse iterator to iterate over all SlabEdgeType objects in the set.
        /// </summary>
        /// <returns>Reverse iterator.</returns>
        public virtual SlabEdgeTypeSetIterator ReverseIterator()
        {
            return new SlabEdgeTypeSetIteratorReverse(this);
        }

        /// <summary>
        /// Returns a forward iterator to iterate over all SlabEdgeType objects in the set.
        /// </summary>
        /// <returns>Forward iterator.</returns>
        public virtual IEnumerator GetEnumerator()
        {
            // foreach uses the forward iterator, so reverse order must be requested through
            // ReverseIterator.
            return ForwardIterator();
        }
        #endregion

        #region Class implementation
        internal unsafe NativeBlock10* container()
        {
            return m_pContainer;
        }

        [HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeManaged();
				}
				finally
				{
					// Base disposal runs from finally even if DisposeManaged throws.
					base.Dispose(true);
				}
			} else
			{
				// When finalizing, managed cleanup is skipped and only the base runs.
				base.Dispose(false);
			}
		}
        #endregion
    }
}
