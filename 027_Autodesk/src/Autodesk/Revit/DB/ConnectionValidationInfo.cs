using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Class cotaining Information about Connection type objects
    /// </summary>
    public class ConnectionValidationInfo : IDisposable
    {
        /// <summary>
        /// The proxy supporting this managed wrapper.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ConnectionValidationInfoProxy m_proxy = null;

        /// <summary>
        /// Create a new instance of this class using the specified proxy.
        /// </summary>
        /// <param name="proxy">The proxy that provides support.</param>
        ///
        internal ConnectionValidationInfo(Object proxy)
        {
            // A proxy of another type becomes null, so later member access throws.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ConnectionValidationInfoProxy;
        }

        /// <summary>
        /// Parameter-free Constructor for ConnectionValidationInfo.
        /// </summary>
        public ConnectionValidationInfo()
        {
            // Builds an empty native info object that this wrapper owns until Dispose.
            m_proxy = Module1.createInfo();
            // Keeps the wrapper alive until the new proxy has been assigned.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Implement IDisposable
        /// </summary>
        public void Dispose()
        {
            // Disposes the proxy, then suppresses finalization for this wrapper.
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
            // Only explicit disposal releases the proxy; the finalizer path leaves it alone.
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
                // The field is not nulled, so a second Dispose disposes the proxy again.
                if (m_proxy != null)
                    ((IDisposable)m_proxy).Dispose();
            }
            // Keeps the wrapper reachable until the release ends.
            GC.KeepAlive(this);
        }

        // ConnectionValidationInfo.IsValidObject property.
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                
                // Throws NullReferenceException when m_proxy is null, rather than returning false.
                bool ret = m_proxy.IsValidObject;
                // Prevents collection of the wrapper during the native query.
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Retrieves or creates the proxy supporting this managed wrapper
        /// </summary>
        /// <returns> The proxy supporting this managed wrapper</returns>
        /// 
        internal Autodesk.Revit.Proxy.DB.ConnectionValidationInfoProxy getProxy()
        { 
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.ConnectionValidationInfoProxy getProxyAsConnectionValidationInfoProxy()
        {  
            // Equivalent to getProxy, because the field is already this type.
            return m_proxy as Autodesk.Revit.Proxy.DB.ConnectionValidationInfoProxy;
        }

    }
}
