using Autodesk.Revit.Exceptions;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Collections;
using System;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB.Mechanical
{
    /// <summary>
    /// A set of space tag types in a project.
    /// </summary>
    public class SpaceTagTypeSet : APIObject, IEnumerable
    {
        /// <summary>
        /// Native container for this set. It is cleared to null on release and is deleted here only
        /// when auto-destruct is set.
        /// </summary>
        private unsafe NativeBlock08* m_pContainer;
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
            // Without auto-destruct some other owner frees the container, so this wrapper only
            // drops its pointer.
            if (m_pContainer != null && getAutoDestruct())
            {
                NativeBlock08* containerPointer = m_pContainer;
				if(containerPointer != null) {
	                // This call takes the container before delete, so the two must stay in this
	                // order.
	                Module1.dzps((NativeSpaceTagTypeBase*)containerPointer);
	                Module1.delete((void *)containerPointer);
	            }
            }
            // These fields are reset on every path, so a second release sees null and never
            // deletes again.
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
                // The read-only check precedes any access to native storage.
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APISpaceTagTypeSet.cpp", 26, "Autodesk::Revit::DB::Mechanical::SpaceTagTypeSet::Clear"),"Collection is read-only");
            }
            NativeBlock08* container;
            container = m_pContainer;
            // The native calls run only when the container's first eight bytes are nonzero. If
            // they are zero, Clear leaves the set as it is.
            bool result = *(long *)container != 0;
			if (result)
			{
				Module1.eace(Module1.eabu((NativeSpaceTagTypeBase*)container));
			}
        }

        /// <summary>
        /// Is true when the set is empty.
        /// </summary>
        public virtual unsafe bool IsEmpty
        {
            // The result is marshalled as a one-byte bool.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.dzpn((NativeSpaceTagTypeBase*)m_pContainer);
            }
        }

        /// <summary>
        /// Returns a forward iterator to iterate over all SpaceTagType objects in the set.
        /// </summary>
        /// <returns>Forward iterator.</returns>
        public virtual SpaceTagTypeSetIterator ForwardIterator()
        {
            return new SpaceTagTypeSetIteratorForward(this);
        }

        /// <summary>
        /// Returns a reverse iterator to iterate over all SpaceTagType objects in the set.
        /// </summary>
        /// <returns>Reverse iterator.</returns>
        public virtual SpaceTagTypeSetIterator ReverseIterator()
        {
            return new SpaceTagTypeSetIteratorReverse(this);
        }

        /// <summary>
        /// Returns a forward iterator to iterate over all SpaceTagType objects in the set.
        /// </summary>
        /// <returns>Forward iterator.</returns>
        public virtual IEnumerator GetEnumerator()
        {
            // foreach always iterates forwards. Use ReverseIterator for the opposite order.
            return ForwardIterator();
        }
        #endregion

        #region Class implementation
        internal unsafe NativeBlock08* container()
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
					// Placed in finally so base disposal is not lost if DisposeManaged throws.
					base.Dispose(true);
				}
			} else
			{
				// The finalizer path bypasses managed cleanup entirely.
				base.Dispose(false);
			}
		}
        #endregion
    }
}
