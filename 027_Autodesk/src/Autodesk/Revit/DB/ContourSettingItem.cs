/*
 * Wraps a ContourSettingItemProxy handed in by internal code and frees it through IDisposable.
 * Dispose() leads to Dispose(true) and then to ReleaseUnmanagedResources(true), which disposes the
 * proxy when one is held. Dispose(false) reaches the same method with false and leaves the proxy
 * as it is. IsValidObject and both getProxy methods read m_proxy directly.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public class ContourSettingItem : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.ContourSettingItemProxy m_proxy;

        /// <summary>
        /// A null argument, or one that is not a ContourSettingItemProxy, leaves m_proxy null, and
        /// IsValidObject then throws NullReferenceException.
        /// </summary>
        internal ContourSettingItem(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ContourSettingItemProxy;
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
                // Reading the field once means the null test and the Dispose call see the same
                // proxy.
                Autodesk.Revit.Proxy.DB.ContourSettingItemProxy proxy = m_proxy;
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
                // KeepAlive stops the wrapper from being collected before the proxy property has
                // returned.
                bool isValidObject = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return isValidObject;
            }
        }

        internal Autodesk.Revit.Proxy.DB.ContourSettingItemProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.ContourSettingItemProxy getProxyAsContourSettingItemProxy()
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
