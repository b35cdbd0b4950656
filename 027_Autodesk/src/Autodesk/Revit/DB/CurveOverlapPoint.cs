/*
 * Owns a CurveOverlapPointProxy for as long as this wrapper lives. The public Dispose() leads
 * through Dispose(true) and __dtor__ to ReleaseUnmanagedResources(true), where the proxy is
 * disposed. The disposing false route via __finalize__ skips the proxy. Each member ends with
 * GC.KeepAlive so the wrapper cannot be collected while the proxy is still in use.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using CurveOverlapPointProxy = global::Autodesk.Revit.Proxy.DB.CurveOverlapPointProxy;
    public class CurveOverlapPoint : System.IDisposable
    {
        internal CurveOverlapPointProxy m_proxy;

        internal CurveOverlapPoint(object proxy)
        {
            // A proxy of another type yields null through the as cast.
            m_proxy = proxy as CurveOverlapPointProxy;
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
                // The proxy is released only when disposing is true; a null m_proxy is skipped.
                m_proxy?.Dispose();
            }
            System.GC.KeepAlive( this );
        }

        public bool IsValidObject { get { bool result = m_proxy.IsValidObject; System.GC.KeepAlive(this); return result; } }

        internal CurveOverlapPointProxy getProxy() { return m_proxy; }
        internal CurveOverlapPointProxy getProxyAsCurveOverlapPointProxy() { return m_proxy; }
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
