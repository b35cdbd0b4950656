using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This class is used to specify which content to try to reload when the fabricated product catalogs are reloaded
    /// </summary>
    public class ConfigurationReloadInfo : IDisposable
    {
        /// <summary>
        /// The proxy supporting this managed wrapper.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ConfigurationReloadInfoProxy m_proxy = null;

        /// <summary>
        /// Create a new instance of this class using the specified proxy.
        /// </summary>
        /// <param name="proxy">The proxy that provides support.</param>
        ///
        internal ConfigurationReloadInfo(Object proxy)
        {
            // Any object other than this proxy type leaves m_proxy null, so IsValidObject then
            // throws.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ConfigurationReloadInfoProxy;
        }

        /// <summary>
        /// Constructor for the ConfigurationReloadInfo class
        /// </summary>
        public ConfigurationReloadInfo()
        {
            // Creates a new native reload description that this wrapper owns and releases on
            // Dispose.
            m_proxy = Module1.create();
            // Keeps the wrapper reachable until the proxy has been stored.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Implement IDisposable
        /// </summary>
        public void Dispose()
        {
            // Releases the proxy, then suppresses finalization of this wrapper.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Releases the resources held by this object.
        /// </summary>
        /// <param name="disposing">True if called by Dispose.</param>
        protected virtual void Dispose(bool disposing)
        {
            // The proxy is disposed only on the explicit path, never from a finalizer.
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

        /// <summary>
        /// Called when the underlying Revit object is being destroyed.
        /// </summary>
        /// <param name="disposing">True if called by Dispose.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            if (disposing)
            {
                // m_proxy is not cleared, so a second Dispose disposes the same proxy again.
                if (m_proxy != null)
                    ((IDisposable)m_proxy).Dispose();
            }
            // Keeps the wrapper alive until the release completes.
            GC.KeepAlive(this);
        }

        // ConfigurationReloadInfo.IsValidObject property.
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                
                // Reads the proxy without a null check, so a null proxy throws here.
                bool ret = m_proxy.IsValidObject;
                // Prevents the wrapper being collected while the native call runs.
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Retrieves or creates the proxy supporting this managed wrapper
        /// </summary>
        /// <returns> The proxy supporting this managed wrapper</returns>
        /// 
        internal Autodesk.Revit.Proxy.DB.ConfigurationReloadInfoProxy getProxy()
        { 
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.ConfigurationReloadInfoProxy getProxyAsConfigurationReloadInfoProxy()
        {  
            // Same reference as getProxy, including null.
            return m_proxy as Autodesk.Revit.Proxy.DB.ConfigurationReloadInfoProxy;
        }

    }
}
