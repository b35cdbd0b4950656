/*
 * Keeps a weak pointer to a native PerformanceAdviser. getValidPtr turns it into a checked native
 * pointer, and Dispose or the finalizer deletes it once, whichever comes first.
 */
using System;
namespace Autodesk.Revit
{
    class PerformanceAdviserHandle : System.IDisposable
    {
        ~PerformanceAdviserHandle()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        internal unsafe global::PerformanceAdviser* getValidPtr()
        {
            // Both the weak pointer and the PerformanceAdviser pointer that Module1.evbq resolves
            // from it are validated, so callers get back only a pointer that passed both checks.
            Module1.validateManagedInstance(m_weakPtr);
            global::PerformanceAdviser* ptr = (global::PerformanceAdviser*)Module1.evbq((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(ptr);
            return ptr;
        }
        private unsafe void deleteWeakPointer()
        {
            // The field is nulled in finally, even when Module1.epwe throws, which makes every
            // later deletion attempt a no-op.
            try {
                NativeBlock0433* _ptr = m_weakPtr;
                if (_ptr != null) {
                    Module1.epwe(_ptr, 1);
                }
            }
            finally {
                m_weakPtr = null ;
            }
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
            if (disposing) {
                deleteWeakPointer();
            } else {
                deleteWeakPointer();
            }
        }
        private unsafe NativeBlock0433* m_weakPtr;
    }
}
