/*
 * Wraps a weak pointer to a native PipeFittingAndAccessoryData. getValidPtr checks and resolves it
 * on each call, and Dispose or the finalizer deletes it exactly once before clearing the field.
 */
using System;
namespace Autodesk.Revit
{
    class PipeFittingAndAccessoryDataHandle : System.IDisposable
    {
        ~PipeFittingAndAccessoryDataHandle()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        internal unsafe global::PipeFittingAndAccessoryData* getValidPtr()
        {
            // The handle's own pointer is validated first, then cast to ProxyLink and resolved by
            // Module1.evbq. The resolved native pointer is validated before being returned.
            Module1.validateManagedInstance(m_weakPtr);
            global::PipeFittingAndAccessoryData* ptr = (global::PipeFittingAndAccessoryData*)Module1.evbq((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(ptr);
            return ptr;
        }
        private unsafe void deleteWeakPointer()
        {
            // Module1.epwg receives the pointer and 1. The field is reset in finally, so a throw
            // there still leaves nothing to delete twice.
            try {
                NativeBlock0453* _ptr = m_weakPtr;
                if (_ptr != null) {
                    Module1.epwg(_ptr, 1);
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
        private unsafe NativeBlock0453* m_weakPtr;
    }
}
