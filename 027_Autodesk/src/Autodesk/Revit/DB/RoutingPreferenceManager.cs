/*
 * Managed routing preference manager that either owns its native object or reaches it through a
 * NativeWeakHandle. getNativeObject prefers the owned pointer. ReleaseUnmanagedResources frees an
 * owned object in one of two ways: on Dispose it destroys and frees it directly, while on the
 * finalizer path it hands it to the application's automation manager if an application is
 * available. Either way the owned pointer is then cleared.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class RoutingPreferenceManager : IDisposable
    {
        private readonly NativeWeakHandle m_wpRefObject;
        private unsafe global::RoutingPreferenceManager* m_pOwnedObject;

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
            global::RoutingPreferenceManager* pRoutingPreferenceManager = m_pOwnedObject;
            if (pRoutingPreferenceManager != null)
            {
                // Explicit Dispose destroys the native object and then frees its memory, in that
                // order.
                if (disposing)
                {
                    global::RoutingPreferenceManager* pThis = pRoutingPreferenceManager;
                    NativeMethods.DestroyRoutingPreferenceManager(pThis);
                    NativeMethods.FreeMemory((void*)pThis);
                }
                else if (NativeMethods.GetRevitApplication() != null)
                {
                    RevitApplication* pApplication = NativeMethods.GetRevitApplication();
                    pRoutingPreferenceManager = m_pOwnedObject;
                    // On the finalizer path the object goes to the automation manager of the
                    // current application instead of being freed here.
                    NativeMethods.ReleaseRoutingPreferenceManager(NativeMethods.GetAutomationManager(pApplication), pRoutingPreferenceManager);
                }
                // Cleared on every non-null path, including when no application was returned and
                // no native call was made, so a repeat call does nothing and getNativeObject falls
                // back to the weak handle.
                m_pOwnedObject = null;
            }
        }

        private protected unsafe global::RoutingPreferenceManager* getNativeObject()
        {
            global::RoutingPreferenceManager* result;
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

        internal unsafe global::RoutingPreferenceManager* getNativeObjectAsRoutingPreferenceManager()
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
