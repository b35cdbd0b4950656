/*
 * Wraps a CYVEVIAConnectorInfoProxy supplied by internal code and releases it through IDisposable.
 * Dispose() calls Dispose(true), which goes through OnDestroy to ReleaseUnmanagedResources(true),
 * and that disposes the proxy. Dispose(false) goes through OnFinalize and passes false, so the
 * proxy is not touched on that path.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class CYVEVIAConnectorInfo : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.CYVEVIAConnectorInfoProxy m_proxy;

        /// <summary>
        /// The as cast leaves m_proxy null when the argument is null or is not a
        /// CYVEVIAConnectorInfoProxy, and IsValidObject then throws NullReferenceException.
        /// </summary>
        internal CYVEVIAConnectorInfo(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.CYVEVIAConnectorInfoProxy;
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

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Copying the field into a local makes the null check and the Dispose call act on
                // the same reference.
                Autodesk.Revit.Proxy.DB.CYVEVIAConnectorInfoProxy proxy = m_proxy;
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }
            // KeepAlive keeps this wrapper reachable until the release has finished, whichever
            // flag was passed.
            GC.KeepAlive(this);
        }

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool isValidObject = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return isValidObject;
            }
        }

        internal Autodesk.Revit.Proxy.DB.CYVEVIAConnectorInfoProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.CYVEVIAConnectorInfoProxy getProxyAsCYVEVIAConnectorInfoProxy()
        {
            return m_proxy;
        }

        /// <summary>
        /// When true, OnDestroy releases the proxy and suppresses finalization. When false,
        /// OnFinalize releases with false, which does not dispose the proxy.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
        {
            if (isDisposing)
            {
                OnDestroy();
                return;
            }
            OnFinalize();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
