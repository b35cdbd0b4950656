/*
 * Owns native load scenario data through a proxy that the caller must free. The constructor stores
 * the cast proxy. IsValidObject checks whether the native object is still alive. Dispose frees the
 * proxy once through ReleaseUnmanagedResources and suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Electrical;

namespace Autodesk.Revit.DB.Electrical {
    using AnalyticalLoadScenariosDataProxy = global::Autodesk.Revit.Proxy.DB.AnalyticalLoadScenariosDataProxy;
    /// <summary>
    /// A memory container for the analytical load scenario data.
    /// </summary>
    /// <remarks>
    /// The user is responsible for releasing the allocated memory when finishing using this object.
    /// </remarks>
    internal class AnalyticalLoadScenariosData : IDisposable {
        /// <summary>
        /// This is null if the constructor argument is not this proxy type.
        /// </summary>
        internal AnalyticalLoadScenariosDataProxy m_proxy;

        internal AnalyticalLoadScenariosData(object proxy) => m_proxy = proxy as AnalyticalLoadScenariosDataProxy;

        private void DisposeExplicitly() {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void DisposeFromFinalizer() => ReleaseUnmanagedResources(false);

        /// <summary>
        /// The proxy is disposed only on the disposing path and only when it is non-null. The
        /// non-disposing path touches no other managed object.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                AnalyticalLoadScenariosDataProxy m_proxy = this.m_proxy;
                if (m_proxy != null)
                    m_proxy.Dispose();
            }

            GC.KeepAlive(this);
        }

        public bool IsValidObject {
            [return: MarshalAs(UnmanagedType.U1)] get {
                // This dereferences the proxy without a null check. KeepAlive runs after the read
                // so the wrapper cannot be collected mid-call.
                int isValidObject = m_proxy.IsValidObject ? 1 : 0;
                GC.KeepAlive(this);
                return isValidObject != 0;
            }
        }

        internal AnalyticalLoadScenariosDataProxy getProxy() => m_proxy;

        internal AnalyticalLoadScenariosDataProxy getProxyAsAnalyticalLoadScenariosDataProxy() => m_proxy;

        /// <summary>
        /// False skips freeing the proxy, so only an explicit Dispose releases native memory.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            } else
                ReleaseUnmanagedResources(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
