using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Ancillary usage of a given Fabrication Part
    /// </summary>
    public class FabricationAncillaryUsage : IDisposable
    {
        /// <summary>
        /// The proxy supporting this managed wrapper.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.FabricationAncillaryUsageProxy m_proxy = null;

        /// <summary>
        /// Create a new instance of this class using the specified proxy.
        /// </summary>
        /// <param name="proxy">The proxy that provides support.</param>
        ///
        internal FabricationAncillaryUsage(Object proxy)
        {
            // The "as" cast yields null for any other object, and IsValidObject then throws
            // NullReferenceException.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.FabricationAncillaryUsageProxy;
        }

        /// <summary>
        /// Implement IDisposable
        /// </summary>
        public void Dispose()
        {
            // Disposes the proxy first, then stops the finalizer from running for this wrapper.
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
            // The proxy is disposed only when called from Dispose, never on the finalization path.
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
                // m_proxy is not reset, so calling Dispose again disposes the same proxy again.
                if (m_proxy != null)
                    ((IDisposable)m_proxy).Dispose();
            }
            // Keeps the wrapper reachable through the release.
            GC.KeepAlive(this);
        }

        // FabricationAncillaryUsage.IsValidObject property.
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                
                // Throws NullReferenceException, rather than returning false, if m_proxy is null.
                bool ret = m_proxy.IsValidObject;
                // The wrapper must stay alive until the native query finishes.
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Retrieves or creates the proxy supporting this managed wrapper
        /// </summary>
        /// <returns> The proxy supporting this managed wrapper</returns>
        /// 
        internal Autodesk.Revit.Proxy.DB.FabricationAncillaryUsageProxy getProxy()
        { 
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.FabricationAncillaryUsageProxy getProxyAsFabricationAncillaryUsageProxy()
        {  
            // The field is already this type, so the result equals getProxy, including null.
            return m_proxy as Autodesk.Revit.Proxy.DB.FabricationAncillaryUsageProxy;
        }

    }
}
