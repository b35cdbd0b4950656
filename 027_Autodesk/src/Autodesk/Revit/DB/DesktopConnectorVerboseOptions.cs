/*
 * Holds one proxy object and ties its lifetime to .NET disposal. An instance either adopts an
 * existing proxy or has the proxy factory create a new one. It reads validity through that proxy
 * and hands it to other internal code through two getters that return the same field. Only an
 * explicit Dispose call disposes the proxy; the finalizer path disposes nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    internal class DesktopConnectorVerboseOptions : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.DesktopConnectorVerboseOptionsProxy m_proxy;
        internal DesktopConnectorVerboseOptions(object proxy)
        {
            // The as cast yields null when the argument is not this proxy type, so every later
            // member then sees a null m_proxy.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DesktopConnectorVerboseOptionsProxy;
        }
        internal DesktopConnectorVerboseOptions()
        {
            m_proxy = Autodesk.Revit.Proxy.DB.DesktopConnectorVerboseOptionsProxy.Create();
            GC.KeepAlive(this);
        }
        ~DesktopConnectorVerboseOptions() { Dispose(false); }
        private void ReleaseOnDispose() { ReleaseUnmanagedResources(true); GC.SuppressFinalize(this); }
        private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only an explicit Dispose reaches this branch with true; the finalizer passes false,
            // so the proxy is never disposed from the finalizer thread.
            if (disposing)
            {
                var p = m_proxy;
                if (p != null)
                    p.Dispose();
            }
            GC.KeepAlive(this);
        }
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var _ret = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return _ret;
            }
        }
        internal Autodesk.Revit.Proxy.DB.DesktopConnectorVerboseOptionsProxy getProxy()
        { return m_proxy; }
        internal Autodesk.Revit.Proxy.DB.DesktopConnectorVerboseOptionsProxy getProxyAsDesktopConnectorVerboseOptionsProxy()
        { return m_proxy; }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { if (disposing) { ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); } else { ReleaseUnmanagedResources(false); } }
        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); GC.KeepAlive(this); }
    }
}
