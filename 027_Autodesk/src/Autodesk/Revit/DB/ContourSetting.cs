/*
 * Wraps a ContourSettingProxy supplied by internal code and releases it through IDisposable.
 * Dispose() goes to Dispose(true), which calls ReleaseUnmanagedResources(true) to dispose the
 * proxy. The false path leaves the proxy alone and only keeps the wrapper alive. IsValidObject
 * asks the proxy directly, so it needs m_proxy to be non-null.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public class ContourSetting : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.ContourSettingProxy m_proxy;

        /// <summary>
        /// The as cast gives null for a null argument or for an object of another type.
        /// </summary>
        internal ContourSetting(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ContourSettingProxy;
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
                // The local copy lets the null check and the Dispose call use one reference.
                Autodesk.Revit.Proxy.DB.ContourSettingProxy proxy = m_proxy;
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }
            // This runs on both paths, so the wrapper stays reachable until the release returns.
            GC.KeepAlive(this);
        }

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // KeepAlive keeps the wrapper reachable until the proxy read returns.
                bool isValidObject = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return isValidObject;
            }
        }

        internal Autodesk.Revit.Proxy.DB.ContourSettingProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.ContourSettingProxy getProxyAsContourSettingProxy()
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
