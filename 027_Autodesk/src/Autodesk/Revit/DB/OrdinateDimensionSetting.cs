/*
 * Wraps one ordinate dimension setting proxy, which is either adopted from an existing proxy
 * object or created by the proxy factory with no arguments. Validity queries are forwarded to the
 * proxy, and two getters hand the same proxy to other internal code. Disposal goes through
 * ReleaseOnDispose or ReleaseOnFinalize, and only the first of these disposes the proxy.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public class OrdinateDimensionSetting : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.OrdinateDimensionSettingProxy m_proxy;
        internal OrdinateDimensionSetting(object proxy)
        {
            // A non-matching argument leaves m_proxy null rather than throwing.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.OrdinateDimensionSettingProxy;
        }
        public OrdinateDimensionSetting()
        {
            // The factory takes no arguments, so every instance built by this constructor starts
            // from whatever the factory creates.
            m_proxy = Autodesk.Revit.Proxy.DB.OrdinateDimensionSettingProxy.Create();
            GC.KeepAlive(this);
        }
        ~OrdinateDimensionSetting() { Dispose(false); }
        private void ReleaseOnDispose() { ReleaseUnmanagedResources(true); GC.SuppressFinalize(this); }
        private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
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
                // Reads through m_proxy, which is null if the internal constructor received
                // another type.
                var _ret = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return _ret;
            }
        }
        internal Autodesk.Revit.Proxy.DB.OrdinateDimensionSettingProxy getProxy()
        { return m_proxy; }
        internal Autodesk.Revit.Proxy.DB.OrdinateDimensionSettingProxy getProxyAsOrdinateDimensionSettingProxy()
        { return m_proxy; }
        /// <summary>
        /// The finalizer passes false, which leads to ReleaseOnFinalize, and that disposes nothing.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { if (disposing) { ReleaseOnDispose(); } else { ReleaseOnFinalize(); } }
        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); GC.KeepAlive(this); }
    }
}
