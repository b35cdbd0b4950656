/*
 * Owns a NativeStruct14 weak pointer whose only cleanup is a single Module1.releaseClassRef call,
 * made by whichever of Dispose or the finalizer runs first.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit
{
    internal partial class NativeHandleTracker : IDisposable
    {
        private unsafe NativeStruct14* m_weakPtr;

        #region Destructor and IDisposable pattern

        ~NativeHandleTracker()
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
            // SuppressFinalize stops the finalizer from repeating work Dispose already did.
            GC.SuppressFinalize(this);
        }

        #endregion

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeStruct14* result = m_weakPtr;
                if (result != null)
                {
                    result = m_weakPtr;
                    // The null check above keeps this from running on a pointer already cleared by
                    // an earlier call.
                    Module1.releaseClassRef(result, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }
    }
}
