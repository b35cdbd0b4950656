using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Information about a given fabrication service
    /// </summary>
    public class FabricationService : IDisposable
    {
        /// <summary>
        /// The proxy supporting this managed wrapper.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.FabricationServiceProxy m_proxy = null;

        /// <summary>
        /// Create a new instance of this class using the specified proxy.
        /// </summary>
        /// <param name="proxy">The proxy that provides support.</param>
        ///
        internal FabricationService(Object proxy)
        {
            // The "as" cast leaves m_proxy null for other proxy types, and IsValidObject then
            // throws.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.FabricationServiceProxy;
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
            // The proxy is disposed only from Dispose, never from the finalization path.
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
                // m_proxy stays assigned, so a repeated Dispose reaches the proxy again.
                if (m_proxy != null)
                    ((IDisposable)m_proxy).Dispose();
            }
            // Keeps the wrapper alive until the release is done.
            GC.KeepAlive(this);
        }

        // FabricationService.IsValidObject property.
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                
                // Throws here rather than returning false when m_proxy is null.
                bool ret = m_proxy.IsValidObject;
                // The wrapper must remain reachable until the native call returns.
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Retrieves or creates the proxy supporting this managed wrapper
        /// </summary>
        /// <returns> The proxy supporting this managed wrapper</returns>
        /// 
        internal Autodesk.Revit.Proxy.DB.FabricationServiceProxy getProxy()
        { 
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.FabricationServiceProxy getProxyAsFabricationServiceProxy()
        {  
            // Returns the same reference as getProxy, including null.
            return m_proxy as Autodesk.Revit.Proxy.DB.FabricationServiceProxy;
        }

    }
}
