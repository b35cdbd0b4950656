/*
 * Wraps a CoordinationModelLinkOptionsProxy and frees it through IDisposable. The proxy is either
 * passed in by internal code or obtained by the public constructor from
 * ProxyFactory.CreateCoordinationModelLinkOptions. Dispose() runs Dispose(true), which calls
 * ReleaseUnmanagedResources(true) to dispose the proxy. Dispose(false) passes false, which only
 * keeps the wrapper alive. IsValidObject forwards to the proxy.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.ExternalData
{
    public class CoordinationModelLinkOptions : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelLinkOptionsProxy m_proxy;

        /// <summary>
        /// The as cast stores null when the argument is null or is not this proxy type.
        /// </summary>
        internal CoordinationModelLinkOptions(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelLinkOptionsProxy;
        }

        public CoordinationModelLinkOptions()
        {
            m_proxy = ProxyFactory.CreateCoordinationModelLinkOptions();
            // KeepAlive keeps this object reachable until the factory result is stored.
            GC.KeepAlive(this);
        }

        private void OnDestroy()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Only the true path disposes m_proxy, and it skips the call when the field is null.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelLinkOptionsProxy proxy = m_proxy;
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
                // KeepAlive keeps the wrapper reachable until the proxy read completes.
                bool isValidObject = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return isValidObject;
            }
        }

        internal Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelLinkOptionsProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelLinkOptionsProxy getProxyAsCoordinationModelLinkOptionsProxy()
        {
            return m_proxy;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
        {
            if (isDisposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
                return;
            }
            ReleaseUnmanagedResources(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
