/*
 * Owns a native weak pointer and deletes it at most once, from Dispose or the finalizer, whichever
 * runs first.
 */
using System;
namespace Autodesk.Revit
{
    partial class NativeWeakHandle : System.IDisposable
    {
        ~NativeWeakHandle()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        private unsafe void deleteWeakPointer()
        {
            // The pointer is passed to Module1.epwh with 1. The finally clears the field even if
            // that call throws, so a later Dispose or finalizer skips it.
            try {
                NativeBlock0753* _ptr = m_weakPtr;
                if (_ptr != null) {
                    Module1.epwh(_ptr, 1);
                }
            }
            finally {
                m_weakPtr = null ;
            }
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
            // Both branches delete, since the field is native memory rather than a managed object
            // and the finalizer may free it too.
            if (disposing) {
                deleteWeakPointer();
            } else {
                deleteWeakPointer();
            }
        }
        private unsafe NativeBlock0753* m_weakPtr;
    }
}
