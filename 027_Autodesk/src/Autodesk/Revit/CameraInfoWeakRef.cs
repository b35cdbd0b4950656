/*
 * Holds a native weak pointer for a CameraInfo wrapper and releases it on disposal; getValidPtr
 * resolves that pointer to the CameraInfo it refers to.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal class CameraInfoWeakRef : IDisposable
    {
        // Fields
        private unsafe NativeStruct11* m_weakPtr;

        // Methods
        private unsafe void deleteWeakPointer()
        {
            // The field is cleared in the finally block, so even if Module1.egga throws, a later
            // call finds null and skips the native call, and disposing twice makes only one native
            // call.
            try
            {
                NativeStruct11* weakPtr = this.m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.egga(weakPtr, 1u);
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
            // Both branches do the same work, so the weak pointer is released whichever flag is
            // passed.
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
            // Removes this object from finalization once Dispose has released the weak pointer.
            GC.SuppressFinalize(this);
        }

        internal unsafe CameraInfo* getValidPtr()
        {
            Module1.validateManagedInstance((void*) this.m_weakPtr);
            // The weak pointer first goes through validateManagedInstance, is then resolved as a
            // ProxyLink* by Module1.evbq, and the result is checked with validateNativeInstance
            // before it is returned as a CameraInfo*.
            CameraInfo* nativeObject = (CameraInfo*) Module1.evbq((ProxyLink*) this.m_weakPtr);
            Module1.validateNativeInstance((void*) nativeObject);
            return nativeObject;
        }
    }
}
