/*
 * Managed thermal asset that either owns a native ThermalAsset or reaches one through a
 * ThermalAssetWeakRef. Dispose(true) releases an owned object and then disposes the weak reference
 * in a finally, so the weak link is dropped even if the release throws; the finalizer path only
 * releases the owned object.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class ThermalAsset : IDisposable
    {
        private readonly ThermalAssetWeakRef m_wpRefObject;
        private unsafe global::ThermalAsset* m_pOwnedObject;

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
            global::ThermalAsset* pThermalAsset = m_pOwnedObject;
            if (pThermalAsset != null)
            {
                // Dispose path: the native object is destroyed first and its storage deleted
                // second.
                if (disposing)
                {
                    global::ThermalAsset* pThis = pThermalAsset;
                    NativeMethods.DestroyThermalAsset(pThis);
                    NativeMethods.delete((void*)pThis);
                }
                else if (NativeMethods.GetRevitApplication() != null)
                {
                    // Finalizer path, entered only when GetRevitApplication returns non-null; the
                    // object is handed to that application's automation manager.
                    RevitApplication* pApplication = NativeMethods.GetRevitApplication();
                    pThermalAsset = m_pOwnedObject;
                    NativeMethods.ReleaseThermalAsset(NativeMethods.GetAutomationManager(pApplication), pThermalAsset);
                }
                // Cleared on both paths and also when no application was found, so getNativeObject
                // then uses the weak reference and a second release call returns without touching
                // native code.
                m_pOwnedObject = null;
            }
        }

        private protected unsafe global::ThermalAsset* getNativeObject()
        {
            global::ThermalAsset* result;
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

        internal unsafe global::ThermalAsset* getNativeObjectAsThermalAsset()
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
