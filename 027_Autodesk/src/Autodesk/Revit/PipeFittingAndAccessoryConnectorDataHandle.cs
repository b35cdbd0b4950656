/*
 * Manages a weak pointer to a native PipeFittingAndAccessoryConnectorData. getValidPtr resolves it
 * through Module1.evbq between a managed-side and a native-side validation. Disposal, explicit or
 * from the finalizer, deletes the weak pointer once and clears the field.
 */
using System;
namespace Autodesk.Revit
{
    class PipeFittingAndAccessoryConnectorDataHandle : System.IDisposable
    {
        ~PipeFittingAndAccessoryConnectorDataHandle()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        internal unsafe global::PipeFittingAndAccessoryConnectorData* getValidPtr()
        {
            // The weak pointer must pass validateManagedInstance before it is resolved. The
            // resolved pointer must then pass validateNativeInstance before the caller sees it.
            Module1.validateManagedInstance(m_weakPtr);
            global::PipeFittingAndAccessoryConnectorData* ptr = (global::PipeFittingAndAccessoryConnectorData*)Module1.evbq((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(ptr);
            return ptr;
        }
        private unsafe void deleteWeakPointer()
        {
            // Deletion goes through Module1.epwf with 1, and the finally resets the field
            // regardless, so repeated disposal does nothing more.
            try {
                NativeBlock0444* _ptr = m_weakPtr;
                if (_ptr != null) {
                    Module1.epwf(_ptr, 1);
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
        private unsafe NativeBlock0444* m_weakPtr;
    }
}
