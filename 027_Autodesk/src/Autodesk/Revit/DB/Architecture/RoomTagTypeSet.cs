using Autodesk.Revit.Exceptions;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Collections;
using System;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB.Architecture
{
    /// <summary>
    /// A list of room tag types in a project.
    /// </summary>
    public class RoomTagTypeSet : APIObject, IEnumerable
    {
        /// <summary>
        /// Native container behind this set. It becomes null on release and is freed here only when
        /// auto-destruct is set.
        /// </summary>
        private unsafe NativeRoomTagTypeSet* m_pContainer;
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
            // When auto-destruct is off, another owner keeps the container, so only the reference
            // is cleared.
            if (m_pContainer != null && getAutoDestruct())
            {
                NativeRoomTagTypeSet* containerPointer = m_pContainer;
				if(containerPointer != null) {
	                // This call must precede delete because it is passed the container before that
	                // memory is freed.
	                Module1.dqor((DequeBase*)containerPointer);
	                Module1.delete((void *)containerPointer);
	            }
            }
            // These resets are unconditional, so repeated release calls never free the same block
            // again.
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
                // Clearing a read-only set throws before any native call is made.
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIRoomTagTypeSet.cpp", 26, "Autodesk::Revit::DB::Architecture::RoomTagTypeSet::Clear"),"Collection is read-only");
            }
            NativeRoomTagTypeSet* container;
            container = m_pContainer;
            // The native clear runs only if the container's first eight bytes are nonzero. A zero
            // value makes Clear do nothing.
            bool result = *(long *)container != 0;
			if (result)
			{
				Module1.drpm(Module1.drpc((DequeBase*)container));
			}
        }

        /// <summary>
        /// Is true when the set is empty.
        /// </summary>
        public virtual unsafe bool IsEmpty
        {
            // The bool crosses the native boundary as a single byte.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.dqom((DequeBase*)m_pContainer);
            }
        }

        /// <summary>
        /// Returns a forward iterator to iterate over all RoomTagType objects in the set.
        /// </summary>
        /// <returns>Forward iterator.</returns>
        public virtual RoomTagTypeSetIterator ForwardIterator()
        {
            return new RoomTagTypeSetIteratorForward(this);
        }

        /// <summary>
        /// Returns a reverse iterator to iterate over all RoomTagType objects in the set.
        /// </summary>
        /// <returns>Reverse iterator.</returns>
        public virtual RoomTagTypeSetIterator ReverseIterator()
        {
            return new RoomTagTypeSetIteratorReverse(this);
        }

        /// <summary>
        /// Returns a forward iterator to iterate over all RoomTagType objects in the set.
        /// </summary>
        /// <returns>Forward iterator.</returns>
        public virtual IEnumerator GetEnumerator()
        {
            // Enumeration through foreach is always in forward order.
            return ForwardIterator();
        }
        #endregion

        #region Class implementation
        internal unsafe NativeRoomTagTypeSet* container()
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
					// In finally, so base disposal runs even when DisposeManaged throws.
					base.Dispose(true);
				}
			} else
			{
				// On the finalizer path no managed cleanup is attempted.
				base.Dispose(false);
			}
		}
        #endregion
    }
}
