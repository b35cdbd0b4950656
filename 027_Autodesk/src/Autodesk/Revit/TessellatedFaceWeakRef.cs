using System;
using System.Windows.Interop;
using System.Windows.Threading;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    /// <summary>
    /// Weak proxy tracker for a native tessellated face; the constructor starts it with no tracking
    /// block.
    /// </summary>
    unsafe internal partial class TessellatedFaceWeakRef : IDisposable
    {
        private NativeBlock0955* m_weakPtr;

        private void DisposeManagedResources() { deleteWeakPointer(); }
        private void DisposeUnmanagedResources() { deleteWeakPointer(); }

        /// <summary>
        /// With a null block this only clears the field, so disposing a fresh instance is harmless.
        /// </summary>
        private void deleteWeakPointer()
        {
            try
            {
                NativeBlock0955* tmpPtr = m_weakPtr;
                if(tmpPtr != null)
                {
	                //  This weak pointer keeps track of which single managed proxy object manages a given unmanaged object.
	                //  When this managed proxy object is being destructed, clean up our mechanism for managed/unmanaged
	                //  object tracking.
                    ProxyLink.stopProxying(tmpPtr, 1u);
                }
            }
            finally
            {
                // Nulled in finally so tracking is stopped at most once even if stopProxying
                // throws.
                m_weakPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                DisposeManagedResources();
            }
            else
            {
                DisposeUnmanagedResources();
            }
        }

        /// <summary>
        /// Both dispose paths run the same cleanup, so the finalizer is simply suppressed here.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        internal TessellatedFaceWeakRef()
        {
            m_weakPtr = null;
        }
    }
}
