/*
 * Wraps a ConduitSizeProxy and frees it through IDisposable. The proxy is either passed in by
 * internal code or created by ProxyFactory from three diameters, a bend radius and two usage
 * flags. Dispose() leads to ReleaseUnmanagedResources(true), which disposes the proxy when one is
 * held. The false path leaves the proxy in place. IsValidObject reads the proxy, so it needs
 * m_proxy to be set.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Electrical
{
    public class ConduitSize : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeProxy m_proxy;

        /// <summary>
        /// The as cast stores null when the argument is null or is of another type.
        /// </summary>
        internal ConduitSize(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeProxy;
        }

        /// <summary>
        /// All six values go straight to ProxyFactory.CreateConduitSize, and each bool is
        /// marshalled as a single byte. This constructor does not compare the diameters or check
        /// that any of them is positive.
        /// </summary>
        public ConduitSize(double nominalDiameter, double innerDiameter, double outerDiameter, double bendRadius, [MarshalAs(UnmanagedType.U1)] bool usedInSizeLists, [MarshalAs(UnmanagedType.U1)] bool usedInSizing)
        {
            m_proxy = ProxyFactory.CreateConduitSize(nominalDiameter, innerDiameter, outerDiameter, bendRadius, usedInSizeLists, usedInSizing);
            // KeepAlive keeps the object reachable until m_proxy holds the factory result.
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
        /// With disposing false only KeepAlive runs, so m_proxy is left untouched on that path.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeProxy proxy = m_proxy;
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
                // KeepAlive keeps the wrapper reachable until the proxy property has returned.
                bool isValidObject = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return isValidObject;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeProxy getProxyAsConduitSizeProxy()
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
