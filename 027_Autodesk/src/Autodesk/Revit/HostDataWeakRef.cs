/*
 * Holds the native weak-pointer block that RebarHostData falls back on when it owns no native
 * object; Dispose and the finalizer both release it through deleteWeakPointer.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit
{
    internal partial class HostDataWeakRef : IDisposable
    {
        private unsafe NativeBlock0613* m_weakPtr;

        ~HostDataWeakRef()
        {
            Dispose(false);
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock0613* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    ValteVioPINVOKE.destroy_NativeBlock0613(weakPtr, 1u);
                }
            }
            finally
            {
                // Runs even if the destroy call throws, so a later Dispose sees null and skips the
                // destroy.
                m_weakPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
