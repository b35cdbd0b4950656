/*
 * Holds the native weak pointer behind a LightShape wrapper and releases it on disposal.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal partial class LightShapeWeakRef : IDisposable
    {
        // Fields
        private unsafe NativeBlock0333* m_weakPtr;

        // Methods
        private unsafe void deleteWeakPointer()
        {
            // The pointer is passed to Module1.eggb only when it is non-null, and the finally
            // block clears the field even if that call throws, so a second Dispose does nothing.
            try
            {
                NativeBlock0333* weakPtr = this.m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.eggb(weakPtr, 1u);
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
            // Removes this object from finalization after explicit disposal.
            GC.SuppressFinalize(this);
        }
    }
}
