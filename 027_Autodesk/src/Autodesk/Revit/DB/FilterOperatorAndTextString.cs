/*
 * Wraps a FilterOperatorAndTextStringProxy. Its only constructor is internal, so instances come
 * only from proxies supplied inside this assembly. Dispose(true) disposes that proxy and
 * suppresses the finalizer. The finalizer runs the non-disposing path, which does not touch the
 * proxy. GC.KeepAlive(this) follows each proxy access so the wrapper stays reachable until that
 * access completes.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using FilterOperatorAndTextStringProxy = global::Autodesk.Revit.Proxy.DB.FilterOperatorAndTextStringProxy;
    public class FilterOperatorAndTextString : IDisposable
    {
        internal FilterOperatorAndTextStringProxy m_proxy;

        internal FilterOperatorAndTextString(Object proxy)
        {
            // The as cast gives null for a null or mismatched argument. IsValidObject reads
            // m_proxy without checking for that case.
            m_proxy = proxy as FilterOperatorAndTextStringProxy;
        }

        ~FilterOperatorAndTextString()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Calls proxy.Dispose only when disposing is true and the proxy is non-null.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                FilterOperatorAndTextStringProxy proxy = m_proxy;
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

        internal FilterOperatorAndTextStringProxy getProxy()
        {
            return m_proxy;
        }

        internal FilterOperatorAndTextStringProxy getProxyAsFilterOperatorAndTextStringProxy()
        {
            return m_proxy;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing branch releases the proxy, suppresses finalization and returns early.
            // The other branch only runs the non-disposing release.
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
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
