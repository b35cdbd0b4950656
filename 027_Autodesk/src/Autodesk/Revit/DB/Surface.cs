/*
 * Wraps a SurfaceProxy and disposes it along the standard chain. Dispose() calls Dispose(true),
 * which calls __dtor__ and then ReleaseUnmanagedResources(true), the one place the proxy is
 * disposed. The disposing false branch goes through __finalize__ and does not touch the proxy.
 * GC.KeepAlive keeps the wrapper reachable until each member is done with the proxy.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using SurfaceProxy = global::Autodesk.Revit.Proxy.DB.SurfaceProxy;
    public partial class Surface : System.IDisposable
    {
        internal SurfaceProxy m_proxy;

        internal Surface(object proxy)
        {
            // A non-SurfaceProxy argument leaves m_proxy null.
            m_proxy = proxy as SurfaceProxy;
        }

        private void __dtor__()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        private void __finalize__()
        {
            ReleaseUnmanagedResources( false );
        }

        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            if ( disposing )
            {
                // Only this branch releases the proxy, and it skips a null one.
                m_proxy?.Dispose();
            }
            System.GC.KeepAlive( this );
        }

        public bool IsValidObject { get { bool result = m_proxy.IsValidObject; System.GC.KeepAlive(this); return result; } }

        internal SurfaceProxy getProxy() { return m_proxy; }
        internal SurfaceProxy getProxyAsSurfaceProxy() { return m_proxy; }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.__dtor__();
            }
            else
            {
                this.__finalize__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
