/*
 * Keeps a native routing criterion link and returns it to native code at most once. Dispose(bool)
 * reaches deleteWeakPointer on both the dispose and finalize paths; that method releases a
 * non-null link and nulls the field in a finally, so repeated Dispose calls make a single native
 * call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal partial class RoutingCriterionWeakRef : IDisposable
    {
        private unsafe RoutingCriterionNative* m_weakPtr;

        private void ReleaseOnDispose()
        {
            deleteWeakPointer();
        }

        private void ReleaseOnFinalize()
        {
            deleteWeakPointer();
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                RoutingCriterionNative* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    NativeMethods.ReleaseRoutingCriterionLink(weakPtr, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Cleanup already ran, so the runtime skips finalization for this object.
            GC.SuppressFinalize(this);
        }
    }
}
