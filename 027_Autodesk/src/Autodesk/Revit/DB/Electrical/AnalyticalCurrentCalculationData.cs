/*
 * Wraps a native current-calculation data object in a proxy, so it can be passed on as external
 * data and freed on demand. The constructor stores the proxy. IsValidObject asks the proxy whether
 * the native object still exists. Dispose frees the proxy and suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Electrical;

namespace Autodesk.Revit.DB.Electrical {
    using AnalyticalCurrentCalculationDataProxy = global::Autodesk.Revit.Proxy.DB.AnalyticalCurrentCalculationDataProxy;
    /// <remarks>
    /// The user is responsible for releasing the allocated memory when finishing using this object.
    /// </remarks>
    internal class AnalyticalCurrentCalculationData : global::Autodesk.Revit.DB.ExternalService.IExternalData, IDisposable {
        /// <summary>
        /// This is null when the constructor got an object that cannot be cast to this proxy type,
        /// because the cast uses as.
        /// </summary>
        internal AnalyticalCurrentCalculationDataProxy m_proxy;

        internal AnalyticalCurrentCalculationData(object proxy) => m_proxy = proxy as AnalyticalCurrentCalculationDataProxy;

        private void DisposeExplicitly() {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void DisposeFromFinalizer() => ReleaseUnmanagedResources(false);

        /// <summary>
        /// Only the disposing branch frees the proxy, and it skips a null proxy. The non-disposing
        /// branch frees nothing and only keeps this instance reachable to the end of the call.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                AnalyticalCurrentCalculationDataProxy m_proxy = this.m_proxy;
                if (m_proxy != null)
                    m_proxy.Dispose();
            }

            GC.KeepAlive(this);
        }

        public bool IsValidObject {
            [return: MarshalAs(UnmanagedType.U1)] get {
                // This throws NullReferenceException when the proxy is null. The result is read
                // before KeepAlive, so the wrapper stays reachable while the native query runs.
                int isValidObject = m_proxy.IsValidObject ? 1 : 0;
                GC.KeepAlive(this);
                return isValidObject != 0;
            }
        }

        internal AnalyticalCurrentCalculationDataProxy getProxy() => m_proxy;

        internal AnalyticalCurrentCalculationDataProxy getProxyAsAnalyticalCurrentCalculationDataProxy() => m_proxy;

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
