/*
 * Holds a NativeBlock0252 weak pointer and releases it by passing it with 1u to
 * Module1.releaseClassRef, from either Dispose or the finalizer; both routes run the same
 * deleteWeakPointer.
 */
using System;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.DB;

namespace Autodesk.Revit
{
    internal partial class NativeHandleGuard : IDisposable
    {
        private unsafe NativeBlock0252* m_weakPtr;

        #region Destructor and IDisposable pattern

        ~NativeHandleGuard()
        {
            deleteWeakPointer();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
                return;
            }
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock0252* result = m_weakPtr;
                if (result != null)
                {
                    result = m_weakPtr;
                    Module1.releaseClassRef(result, 1u);
                }
            }
            finally
            {
                // Cleared in finally so a second call, including the finalizer after a failed
                // Dispose, finds null and skips the release.
                m_weakPtr = null;
            }
        }
    }
}
