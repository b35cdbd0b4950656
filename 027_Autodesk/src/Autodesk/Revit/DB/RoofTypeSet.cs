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
    /// A list of roof types in a project.
    /// </summary>
    public class RoofTypeSet : APIObject, IEnumerable
    {
        /// <summary>
        /// Native container behind this set. It is null after release, and it is freed here only
        /// when auto-destruct is set.
        /// </summary>
        private unsafe NativeBlock09* m_pContainer;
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
            // Without auto-destruct the container is owned elsewhere, so the pointer is dropped
            // and nothing is freed.
            if (m_pContainer != null && getAutoDestruct())
            {
                NativeBlock09* containerPointer = m_pContainer;
				if(containerPointer != null) {
	                // This call gets the container while it is still allocated, so it must come
	                // before delete.
	                Module1.dqno((NativeRoofTypeBase*)containerPointer);
	                Module1.delete((void *)containerPointer);
	            }
            }
            // These resets run on every path, so a second release sees null and frees nothing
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
                // A read-only set is rejected before any native storage is touched.
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIRoofTypeSet.cpp", 24, "Autodesk::Revit::DB::RoofTypeSet::Clear"),"Collection is read-only");
            }
            NativeBlock09* container;
            container = m_pContainer;
            // The native calls run only when the container's first eight bytes are nonzero.
            // Otherwise Clear returns and nothing changes.
            bool result = *(long *)container != 0;
			if (result)
			{
				Module1.droq(Module1.drog((NativeRoofTypeBase*)container));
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
                return Module1.dqnj((NativeRoofTypeBase*)m_pContainer);
            }
        }

        /// <summary>
        /// Returns a forward iterator to iterate over all RoofType objects in the set.
        /// </summary>
        /// <returns>Forward iterator.</returns>
        public virtual RoofTypeSetIterator ForwardIterator()
        {
            return new RoofTypeSetIteratorForward(this);
        }

        /// <summary>
        /// Returns a reverse iterator to iterate over all RoofType objects in the set.
        /// </summary>
        /// <returns>Reverse iterator.</returns>
        public virtual RoofTypeSetIterator ReverseIterator()
        {
            return new RoofTypeSetIteratorReverse(this);
        }

        /// <summary>
        /// Returns a forward iterator to iterate over all RoofType objects in the set.
        /// </summary>
        /// <returns>Forward iterator.</returns>
        public virtual IEnumerator GetEnumerator()
        {
            // foreach always walks forwards, so reverse order needs ReverseIterator.
            return ForwardIterator();
        }
        #endregion

        #region Class implementation
        internal unsafe NativeBlock09* container()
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
					// This sits in finally, so base disposal still runs if DisposeManaged throws.
					base.Dispose(true);
				}
			} else
			{
				// The finalizer path skips managed cleanup and goes straight to the base.
				base.Dispose(false);
			}
		}
        #endregion
    }
}
