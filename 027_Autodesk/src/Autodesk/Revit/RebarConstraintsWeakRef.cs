/*
 * Holds a native link to rebar constraints and resolves it to a RebarConstraintsManager on demand.
 * getValidPtr checks the stored link, reads its target and checks that target before returning it;
 * deleteWeakPointer gives the link back to native code and clears the field. Both Dispose paths
 * release the link the same way.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class RebarConstraintsWeakRef : IDisposable
    {
        private unsafe RebarConstraintsNative* m_weakPtr;

        private void ReleaseOnDispose()
        {
            deleteWeakPointer();
        }

        private void ReleaseOnFinalize()
        {
            deleteWeakPointer();
        }

        internal unsafe RebarConstraintsManager* getValidPtr()
        {
            NativeMethods.validateManagedInstance((void*)m_weakPtr);
            // The stored pointer is treated as a ProxyLink, and its target is read on every call
            // rather than cached.
            RebarConstraintsManager* pRebarConstraintsManager = (RebarConstraintsManager*)NativeMethods.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
            NativeMethods.validateNativeInstance((void*)pRebarConstraintsManager);
            return pRebarConstraintsManager;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                RebarConstraintsNative* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    NativeMethods.ReleaseRebarConstraintsLink(weakPtr, 1u);
                }
            }
            finally
            {
                // Cleared in finally, so even if the release call throws the field is null and
                // later calls skip it.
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
            GC.SuppressFinalize(this);
        }
    }
}
