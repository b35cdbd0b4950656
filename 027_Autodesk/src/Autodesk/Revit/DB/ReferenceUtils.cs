/*
 * Wraps a ReferenceUtilsProxy that is obtainable only through the internal constructor.
 * Dispose(true) disposes the proxy and suppresses the finalizer. The finalizer's non-disposing
 * call leaves the proxy untouched. GC.KeepAlive(this) after each access keeps the wrapper
 * reachable while the proxy is in use.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using ReferenceUtilsProxy = global::Autodesk.Revit.Proxy.DB.ReferenceUtilsProxy;
    public class ReferenceUtils : IDisposable
    {
        internal ReferenceUtilsProxy m_proxy;

        internal ReferenceUtils(Object proxy)
        {
            // The as cast yields null for a null or mismatched argument, and IsValidObject does
            // not check for that.
            m_proxy = proxy as ReferenceUtilsProxy;
        }

        ~ReferenceUtils()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Calls proxy.Dispose only when disposing is true and m_proxy is non-null.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReferenceUtilsProxy proxy = m_proxy;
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

        internal ReferenceUtilsProxy getProxy()
        {
            return m_proxy;
        }

        internal ReferenceUtilsProxy getProxyAsReferenceUtilsProxy()
        {
            return m_proxy;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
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
            // m_proxy is left in place, so calling Dispose again forwards to the proxy once more.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
