/*
 * Base wrapper for zone-element domain data, holding a ZoneElementDomainDataProxy.
 * AreaBasedLoadData derives from it and casts m_proxy down to its own proxy type. The class
 * provides validity checks and the dispose pattern. Dispose disposes the proxy and suppresses
 * finalization, and the finalizer runs the release with disposing false, which leaves the proxy
 * alone.
 */
using System;
using System.Runtime.InteropServices;


namespace Autodesk.Revit.DB.Mechanical
{
    /// <summary>
    /// Allows access to domain-specific data stored by a zone element.
    /// </summary>
    public partial class ZoneElementDomainData : IDisposable
    {
        /// <summary>
        /// Internal, so derived wrappers in this library, such as AreaBasedLoadData, can read it
        /// and cast it to their own proxy type.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Mechanical.ZoneElementDomainDataProxy m_proxy;
        internal ZoneElementDomainData(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Mechanical.ZoneElementDomainDataProxy;
        }

        ~ZoneElementDomainData()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Because this method is virtual, a derived class that overrides it changes what both
        /// Dispose and the finalizer release.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.Mechanical.ZoneElementDomainDataProxy proxy = m_proxy;
                if (proxy != null)
                    ((IDisposable)proxy).Dispose();
            }
            GC.KeepAlive(this);
        }

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool isValidObject = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return isValidObject;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Mechanical.ZoneElementDomainDataProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Mechanical.ZoneElementDomainDataProxy getProxyAsZoneElementDomainDataProxy()
        {
            return m_proxy as Autodesk.Revit.Proxy.DB.Mechanical.ZoneElementDomainDataProxy;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
