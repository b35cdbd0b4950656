/*
 * Holds a weak pointer to a native ParameterFilterRuleFactory and resolves it to a checked native
 * pointer on request. It deletes the weak pointer at most once, from Dispose or the finalizer.
 */
using System;
namespace Autodesk.Revit
{
    class ParameterFilterRuleFactoryHandle : System.IDisposable
    {
        ~ParameterFilterRuleFactoryHandle()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        internal unsafe global::ParameterFilterRuleFactory* getValidPtr()
        {
            // The weak pointer is checked by validateManagedInstance, resolved by Module1.evbq
            // through a ProxyLink cast, and the result checked by validateNativeInstance before it
            // is returned.
            Module1.validateManagedInstance(m_weakPtr);
            global::ParameterFilterRuleFactory* ptr = (global::ParameterFilterRuleFactory*)Module1.evbq((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(ptr);
            return ptr;
        }
        private unsafe void deleteWeakPointer()
        {
            // The finally clears the field even if Module1.epwd throws, so a later Dispose or
            // finalizer finds null and skips deletion.
            try {
                NativeBlock0403* _ptr = m_weakPtr;
                if (_ptr != null) {
                    Module1.epwd(_ptr, 1);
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
        private unsafe NativeBlock0403* m_weakPtr;
    }
}
