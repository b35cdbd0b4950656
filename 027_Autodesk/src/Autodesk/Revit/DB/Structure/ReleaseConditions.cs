/*
 * Wraps native release conditions in a proxy that the caller must dispose. Public constructors
 * create the native object through ModuleProxy, and an internal one adopts an existing proxy.
 * IsValidObject asks the proxy whether the native object still exists. Dispose frees it once
 * through DisposeExplicitly.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;

namespace Autodesk.Revit.DB.Structure {
    using ReleaseConditionsProxy = global::Autodesk.Revit.Proxy.DB.ReleaseConditionsProxy;
    /// <summary>
    /// Represents analytical model release conditions.
    /// </summary>
    public class ReleaseConditions : IDisposable {
        internal ReleaseConditionsProxy m_proxy;

        internal ReleaseConditions(object proxy) => m_proxy = proxy as ReleaseConditionsProxy;

        /// <summary>
        /// The seven flags go unchanged to the native constructor, in this order.
        /// </summary>
        public ReleaseConditions([MarshalAs(UnmanagedType.U1)] bool start, [MarshalAs(UnmanagedType.U1)] bool fx, [MarshalAs(UnmanagedType.U1)] bool fy, [MarshalAs(UnmanagedType.U1)] bool fz, [MarshalAs(UnmanagedType.U1)] bool mx,
            [MarshalAs(UnmanagedType.U1)] bool my, [MarshalAs(UnmanagedType.U1)] bool mz) {
            // KeepAlive after the call holds this wrapper until the native constructor has
            // returned its proxy.
            m_proxy = ModuleProxy.newInstanceSwig_1_ReleaseConditions(start, fx, fy, fz, mx, my, mz);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// This creates the native object from the start flag alone, through the same factory name
        /// with one argument.
        /// </summary>
        public ReleaseConditions([MarshalAs(UnmanagedType.U1)] bool start) {
            m_proxy = ModuleProxy.newInstanceSwig_1_ReleaseConditions(start);
            GC.KeepAlive(this);
        }

        private void DisposeExplicitly() {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void DisposeFromFinalizer() => ReleaseUnmanagedResources(false);

        /// <summary>
        /// A non-null proxy is disposed only when disposing is true. The false path frees nothing.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseConditionsProxy m_proxy = this.m_proxy;
                if (m_proxy != null)
                    m_proxy.Dispose();
            }

            GC.KeepAlive(this);
        }

        public bool IsValidObject {
            [return: MarshalAs(UnmanagedType.U1)] get {
                // This throws NullReferenceException if the proxy is null. Otherwise it reads the
                // native validity flag before KeepAlive.
                int isValidObject = m_proxy.IsValidObject ? 1 : 0;
                GC.KeepAlive(this);
                return isValidObject != 0;
            }
        }

        internal ReleaseConditionsProxy getProxy() => m_proxy;

        internal ReleaseConditionsProxy getProxyAsReleaseConditionsProxy() => m_proxy;

        /// <summary>
        /// True goes through DisposeExplicitly, which frees the proxy and suppresses finalization.
        /// False goes through DisposeFromFinalizer, which frees nothing.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing)
                DisposeExplicitly();
            else
                DisposeFromFinalizer();
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
