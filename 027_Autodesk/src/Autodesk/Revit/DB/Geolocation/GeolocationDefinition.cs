/*
 * Wraps a geolocation definition proxy and ties the proxy's lifetime to this object through the
 * dispose pattern. The constructor stores the proxy, and IsValidObject and both getters read it.
 * Dispose() runs Dispose(true), which has ReleaseUnmanagedResources dispose the proxy and then
 * suppresses finalization. If the object is only finalized, Dispose(false) leaves the proxy alone.
 */
using Autodesk.Revit.Proxy.DB.Geolocation;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Geolocation
{
    internal class GeolocationDefinition : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.Geolocation.GeolocationDefinitionProxy m_proxy;

        /// <summary>
        /// The as cast stores null when the object passed in is not a geolocation definition proxy.
        /// </summary>
        internal GeolocationDefinition(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Geolocation.GeolocationDefinitionProxy;
        }

        ~GeolocationDefinition() => Dispose(false);

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only explicit disposal touches the proxy, because during finalization that managed
            // object may already have been collected.
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.Geolocation.GeolocationDefinitionProxy proxy = m_proxy;
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }

            // Keeps this instance reachable until the release has finished, so the finalizer
            // cannot run during the call.
            GC.KeepAlive(this);
        }

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Geolocation.GeolocationDefinitionProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Geolocation.GeolocationDefinitionProxy getProxyAsGeolocationDefinitionProxy()
        {
            return m_proxy;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
          if (disposing)
          {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
          }
          else
          {
            this.ReleaseUnmanagedResources(false);
          }
        }

        public void Dispose()
        {
          this.Dispose(true);
          GC.SuppressFinalize(this);
          GC.KeepAlive(this);
        }
    }
}
