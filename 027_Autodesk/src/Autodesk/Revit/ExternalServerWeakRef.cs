/*
 * Holds the native weak pointer behind an IExternalServerProxy, resolves it to an IExternalServer
 * through getValidPtr, and releases it on disposal.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal class ExternalServerWeakRef : IDisposable
    {
        // Fields
        private unsafe NativeBlock0092* m_weakPtr;

        // Methods
        private unsafe void deleteWeakPointer()
        {
            // m_weakPtr is cleared in the finally block, so even if Module1.egge throws, a later
            // call sees null and skips the native call.
            try
            {
                NativeBlock0092* weakPtr = this.m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.egge(weakPtr, 1u);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches release the weak pointer, so the flag makes no difference here.
            if (disposing)
            {
                this.deleteWeakPointer();
            }
            else
            {
                this.deleteWeakPointer();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        internal unsafe IExternalServer* getValidPtr()
        {
            Module1.validateManagedInstance((void*) this.m_weakPtr);
            // The weak pointer goes through validateManagedInstance, is resolved as a ProxyLink*
            // by Module1.evbq, and the result is checked with validateNativeInstance before it is
            // returned.
            IExternalServer* nativeObject = (IExternalServer*) Module1.evbq((ProxyLink*) this.m_weakPtr);
            Module1.validateNativeInstance((void*) nativeObject);
            return nativeObject;
        }
    }
}
