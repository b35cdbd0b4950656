/*
 * Internal wrapper around a ConnectionTypeChangedServiceDataProxy, released through IDisposable.
 * Dispose() calls Dispose(true), which reaches ReleaseUnmanagedResources(true) and disposes the
 * proxy when it is non-null. The false path only keeps the wrapper alive and leaves the proxy in
 * place. IsValidObject forwards to the proxy.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure
{
    internal class ConnectionTypeChangedServiceData : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.Structure.ConnectionTypeChangedServiceDataProxy m_proxy;

        /// <summary>
        /// The as cast stores null for a null argument or one of another type.
        /// </summary>
        internal ConnectionTypeChangedServiceData(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.ConnectionTypeChangedServiceDataProxy;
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
                // Copying the field first makes the null test and the Dispose call act on one
                // reference.
                Autodesk.Revit.Proxy.DB.Structure.ConnectionTypeChangedServiceDataProxy proxy = m_proxy;
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }
            // KeepAlive keeps the wrapper reachable until the release finishes, whichever flag was
            // passed.
            GC.KeepAlive(this);
        }

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // KeepAlive keeps the wrapper reachable while the proxy property is read.
                bool isValidObject = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return isValidObject;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Structure.ConnectionTypeChangedServiceDataProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.ConnectionTypeChangedServiceDataProxy getProxyAsConnectionTypeChangedServiceDataProxy()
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
