/*
 * Releases a native object handle when the owner disposes or when the destruct or finalize hooks
 * run. All three routes share deleteWeakPointer, which passes the stored pointer to Module1.cvhz
 * once and then leaves the field null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal partial class NativeReleaseHandle : IDisposable
    {
        private unsafe NativeObjectHandle* m_weakPtr;
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.deleteWeakPointer();
            return;
        }

        private void ReleaseOnDestruct()
        {
            this.deleteWeakPointer();
            return;
        }

        private void ReleaseOnFinalize()
        {
            this.deleteWeakPointer();
            return;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeObjectHandle* cbzPointer;
                cbzPointer = this.m_weakPtr;
                if (cbzPointer != null)
                {
                    void* pvoid;
                    pvoid = Module1.cvhz(cbzPointer, 1u);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
            return;
        }

        /// <summary>
        /// Finalization is suppressed after the explicit release, because the field is already null
        /// and a second release would skip the native call.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            return;
        }
    }
}
