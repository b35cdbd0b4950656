/*
 * Holds a native weak pointer and, on Dispose or finalization, passes it to a native call and then
 * clears the field; both paths do the same work whatever the disposing flag.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit
{
    /// <summary>
    /// Holds a native weak pointer and releases it on disposal.
    /// </summary>
    internal partial class WeakPointerHolder2 : IDisposable
    {
        internal unsafe WeakPointerHolder2()
        {
            m_weakPtr = null;
        }

        ~WeakPointerHolder2()
        {
            Dispose(false);
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock055* weakPtr = this.m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.crpw(weakPtr, 1U);
                }
            }
            finally
            {
                // Cleared in finally so a later Dispose or the finalizer finds null and skips the
                // native call, even if that call threw.
                this.m_weakPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            this.deleteWeakPointer();
        }

        /// <summary>
        /// Dispose of unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Suppresses the finalizer because deleteWeakPointer has already run.
            GC.SuppressFinalize(this);
        }

        private unsafe NativeBlock055* m_weakPtr;
    }
}
