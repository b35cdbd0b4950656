/*
 * Holds native distribution-node data behind a proxy. AnalyticalPowerDistributableNodeData derives
 * from it, and AnalyticalBusData derives from that. Those subclasses get their own proxy types by
 * casting the result of getProxy, so every level shares the single m_proxy field stored here.
 * Disposal goes through Dispose(true), which frees the proxy and suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Electrical;

namespace Autodesk.Revit.DB.Electrical {
    using AnalyticalDistributionNodePropertyDataProxy = global::Autodesk.Revit.Proxy.DB.AnalyticalDistributionNodePropertyDataProxy;
    /// <summary>
    /// Analytical Distribution node consolidates all the needed analytical data.
    /// </summary>
    /// <remarks>
    /// The user is responsible for releasing the allocated memory when finishing using this object.<br/>
    /// <br/>
    /// <br/>
    /// See <see cref="T:Autodesk.Revit.DB.Electrical.AnalyticalPowerDistributableNodeData" />, <see cref="T:Autodesk.Revit.DB.Electrical.AnalyticalBusData" />, <see cref="T:Autodesk.Revit.DB.Electrical.AnalyticalSystemComponentData" />
    /// </remarks>
    public partial class AnalyticalDistributionNodePropertyData : IDisposable {
        /// <summary>
        /// This is the single proxy seen by this class and its subclasses. It is null if the
        /// constructor argument could not be cast to this proxy type.
        /// </summary>
        internal AnalyticalDistributionNodePropertyDataProxy m_proxy;

        internal AnalyticalDistributionNodePropertyData(object proxy) => m_proxy = proxy as AnalyticalDistributionNodePropertyDataProxy;

        private void DisposeExplicitly() {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void DisposeFromFinalizer() => ReleaseUnmanagedResources(false);

        /// <summary>
        /// With disposing true, a non-null proxy is disposed. With false, nothing is freed, because
        /// the proxy is a managed object the runtime may already have collected. KeepAlive holds
        /// this instance until the work is done.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                AnalyticalDistributionNodePropertyDataProxy m_proxy = this.m_proxy;
                if (m_proxy != null)
                    m_proxy.Dispose();
            }

            GC.KeepAlive(this);
        }

        public bool IsValidObject {
            [return: MarshalAs(UnmanagedType.U1)] get {
                // A null proxy makes this getter throw NullReferenceException. The flag is taken
                // before KeepAlive, so this instance outlives the native call.
                int isValidObject = m_proxy.IsValidObject ? 1 : 0;
                GC.KeepAlive(this);
                return isValidObject != 0;
            }
        }

        internal AnalyticalDistributionNodePropertyDataProxy getProxy() => m_proxy;

        internal AnalyticalDistributionNodePropertyDataProxy getProxyAsAnalyticalDistributionNodePropertyDataProxy() => m_proxy;

        /// <summary>
        /// Both branches go through ReleaseUnmanagedResources, so a subclass that overrides it
        /// changes explicit disposal and finalizer-style release alike. Only the true branch
        /// suppresses finalization.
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
