/*
 * Holds a RevitCloudConfigADPInfoProxy and manages its lifetime inside this assembly. The only
 * constructor is internal and adopts an existing proxy. Dispose(true) disposes that proxy and
 * suppresses the finalizer. The finalizer's non-disposing call does not touch the proxy.
 * GC.KeepAlive(this) follows each proxy access so the wrapper stays reachable until the access
 * completes.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit
{
    using RevitCloudConfigADPInfoProxy = global::Autodesk.Revit.Proxy.RevitCloudConfigADPInfoProxy;
    internal class RevitCloudConfigADPInfo : IDisposable
    {
        internal RevitCloudConfigADPInfoProxy m_proxy;

        internal RevitCloudConfigADPInfo(Object proxy)
        {
            // A null or mismatched argument leaves m_proxy null, and IsValidObject does not check
            // for that.
            m_proxy = proxy as RevitCloudConfigADPInfoProxy;
        }

        ~RevitCloudConfigADPInfo()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Calls proxy.Dispose only when disposing is true and m_proxy is non-null.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                RevitCloudConfigADPInfoProxy proxy = m_proxy;
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }
            GC.KeepAlive(this);
        }

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = this.m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return result;
            }
        }

        internal RevitCloudConfigADPInfoProxy getProxy()
        {
            return m_proxy;
        }

        internal RevitCloudConfigADPInfoProxy getProxyAsRevitCloudConfigADPInfoProxy()
        {
            return m_proxy;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The true branch releases the proxy, suppresses finalization and returns early; the
            // false branch only runs the non-disposing release.
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
                return;
            }
            this.ReleaseUnmanagedResources(false);
        }

        public void Dispose()
        {
            // The proxy reference survives this call, so calling Dispose again reaches the proxy's
            // Dispose again.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
