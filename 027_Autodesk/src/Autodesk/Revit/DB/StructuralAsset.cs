/*
 * Managed structural asset that either owns a native StructuralAsset or reaches one through a
 * StructuralAssetWeakRef. Dispose(true) releases an owned object directly and then disposes the
 * weak reference in a finally; the finalizer path only releases the owned object, leaving the weak
 * reference untouched.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class StructuralAsset : IDisposable
    {
        private readonly StructuralAssetWeakRef m_wpRefObject;
        private unsafe global::StructuralAsset* m_pOwnedObject;

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::StructuralAsset* pStructuralAsset = m_pOwnedObject;
            if (pStructuralAsset != null)
            {
                // On Dispose the native object is destroyed and then deleted, in that order.
                if (disposing)
                {
                    global::StructuralAsset* pThis = pStructuralAsset;
                    NativeMethods.DestroyStructuralAsset(pThis);
                    NativeMethods.delete((void*)pThis);
                }
                else if (NativeMethods.GetRevitApplication() != null)
                {
                    // Finalizer path: release is handed to the automation manager of the current
                    // application, and skipped entirely if GetRevitApplication returns null.
                    RevitApplication* pApplication = NativeMethods.GetRevitApplication();
                    pStructuralAsset = m_pOwnedObject;
                    NativeMethods.ReleaseStructuralAsset(NativeMethods.GetAutomationManager(pApplication), pStructuralAsset);
                }
                // Reached whether or not a native call was made, so a repeat call is a no-op; with
                // two Dispose() calls, the first releases and clears, the second sees null and
                // returns.
                m_pOwnedObject = null;
            }
        }

        private protected unsafe global::StructuralAsset* getNativeObject()
        {
            global::StructuralAsset* result;
            // Once the owned pointer has been cleared, this falls back to the weak reference.
            if (m_pOwnedObject != null)
            {
                result = m_pOwnedObject;
            }
            else
            {
                result = m_wpRefObject.getValidPtr();
            }
            return result;
        }

        internal unsafe global::StructuralAsset* getNativeObjectAsStructuralAsset()
        {
            return getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseOnDispose();
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                ReleaseOnFinalize();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
