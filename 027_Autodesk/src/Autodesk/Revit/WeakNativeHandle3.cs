/*
 * Holds a native weak pointer, releases it on Dispose, and resolves it to a FaceAPIUtils pointer
 * on request, validating before and after the lookup.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class WeakNativeHandle3 : IDisposable
    {
        private unsafe NativeStruct54* m_weakPtr;

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeStruct54* weakPtr = this.m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.dnho(weakPtr, 1u);
                }
            }
            finally
            {
                // Cleared in finally, even if dnho throws, so a repeated call sees null and skips
                // dnho.
                this.m_weakPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches run the same release, so disposing and finalizing behave alike here.
            if (disposing)
            {
                this.deleteWeakPointer();
                return;
            }
            this.deleteWeakPointer();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        internal unsafe FaceAPIUtils* getValidPtr()
        {
            // The weak pointer is validated, converted by evbq, and the result validated again
            // before it is returned.
            Module1.validateManagedInstance(this.m_weakPtr);
            FaceAPIUtils* faceAPIUtilsPointer = (FaceAPIUtils*)Module1.evbq((ProxyLink*)this.m_weakPtr);
            Module1.validateNativeInstance(faceAPIUtilsPointer);
            return faceAPIUtilsPointer;
        }
    }
}
