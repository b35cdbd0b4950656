/*
 * Holds a ColorWithTransparencyProxy and releases it through IDisposable. The proxy is either
 * handed in by internal code or built by ProxyFactory, from four channel values or from no
 * arguments. Dispose() calls Dispose(true), which disposes the proxy through
 * ReleaseUnmanagedResources(true). Dispose(false) runs ReleaseUnmanagedResources(false), which
 * only keeps the wrapper alive and leaves the proxy in place. IsValidObject and both getProxy
 * accessors read the same m_proxy field.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public class ColorWithTransparency : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.ColorWithTransparencyProxy m_proxy;

        internal ColorWithTransparency(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ColorWithTransparencyProxy;
        }

        /// <summary>
        /// The four uint values go unchanged to ProxyFactory.CreateColorWithTransparency. This
        /// constructor does not compare them or check their range.
        /// </summary>
        public ColorWithTransparency(uint red, uint green, uint blue, uint transparency)
        {
            m_proxy = ProxyFactory.CreateColorWithTransparency(red, green, blue, transparency);
            // KeepAlive keeps this object reachable until the factory result has been stored in
            // m_proxy.
            GC.KeepAlive(this);
        }

        public ColorWithTransparency()
        {
            m_proxy = ProxyFactory.CreateColorWithTransparency();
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
        /// Only the disposing path touches m_proxy. With false the method does nothing but
        /// KeepAlive, so that path never calls into the proxy.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.ColorWithTransparencyProxy proxy = m_proxy;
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
                // KeepAlive after the read keeps the wrapper reachable while the proxy property
                // runs.
                bool isValidObject = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return isValidObject;
            }
        }

        internal Autodesk.Revit.Proxy.DB.ColorWithTransparencyProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.ColorWithTransparencyProxy getProxyAsColorWithTransparencyProxy()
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
