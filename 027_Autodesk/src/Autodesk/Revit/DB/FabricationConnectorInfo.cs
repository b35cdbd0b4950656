/*
 * Wraps a FabricationConnectorInfoProxy supplied by internal code and releases it through
 * IDisposable. Dispose() calls Dispose(true), which goes through OnDestroy to
 * ReleaseUnmanagedResources(true), and that disposes the proxy. The false path goes through
 * OnFinalize and leaves the proxy untouched. IsValidObject reads the proxy directly.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public class FabricationConnectorInfo : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.FabricationConnectorInfoProxy m_proxy;

        /// <summary>
        /// A null argument, or one of another type, leaves m_proxy null, and IsValidObject would
        /// then throw NullReferenceException.
        /// </summary>
        internal FabricationConnectorInfo(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.FabricationConnectorInfoProxy;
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
                // Reading the field once means the null test and the Dispose call see one proxy.
                Autodesk.Revit.Proxy.DB.FabricationConnectorInfoProxy proxy = m_proxy;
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
                // KeepAlive keeps the wrapper reachable while the proxy property runs.
                bool isValidObject = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return isValidObject;
            }
        }

        internal Autodesk.Revit.Proxy.DB.FabricationConnectorInfoProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.FabricationConnectorInfoProxy getProxyAsFabricationConnectorInfoProxy()
        {
            return m_proxy;
        }

        /// <summary>
        /// True is routed through OnDestroy and false through OnFinalize. Both end in
        /// ReleaseUnmanagedResources with the same flag.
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
