/*
 * Wraps a native link to a CYVEVIA section and gives that link back to native code at most once.
 * Both branches of Dispose(bool) go to deleteWeakPointer, which releases the link only when the
 * field is non-null and then clears the field, so a second Dispose makes no native call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    /// <summary>
    /// Holds one link to a native CYVEVIA section that this wrapper does not own.
    /// </summary>
    internal partial class CYVEVIASectionWeakRef : IDisposable
    {
        private unsafe CYVEVIASectionNative* m_weakPtr;

        private void ReleaseOnDispose()
        {
            deleteWeakPointer();
        }

        private void ReleaseOnFinalize()
        {
            deleteWeakPointer();
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                CYVEVIASectionNative* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    NativeMethods.ReleaseCYVEVIASectionLink(weakPtr, 1u);
                }
            }
            finally
            {
                // Cleared in finally so the field is null even if the release call throws; any
                // later call then skips the release.
                m_weakPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Dispose(true) has already released the link, so the runtime skips finalization for
            // this object.
            GC.SuppressFinalize(this);
        }
    }
}
