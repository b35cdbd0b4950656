using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Managed counterpart of DB::ConnectionValidationWarning.
    /// </summary>
    public class ConnectionValidationWarning : IDisposable
    {
        /// <summary>
        /// The proxy supporting this managed wrapper.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ConnectionValidationWarningProxy m_proxy = null;

        /// <summary>
        /// Create a new instance of this class using the specified proxy.
        /// </summary>
        /// <param name="proxy">The proxy that provides support.</param>
        ///
        internal ConnectionValidationWarning(Object proxy)
        {
            // Any other proxy type gives null, and IsValidObject then throws
            // NullReferenceException.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ConnectionValidationWarningProxy;
        }

        /// <summary>
        /// Parameterized constructor for ConnectionValidationWarning object.
        ///
        /// </summary>
        /// <param name="resolution">the resulting connection status</param>
        /// <param name="reason">the reason of the issue with the connection</param>
        /// <param name="part1">optional ElementId. Identifies the first part being connected</param>
        /// <param name="part2">optional ElementId. Identifies the second part being connected</param>
        public ConnectionValidationWarning(ConnectionResolution resolution, ConnectionWarning reason, ElementId part1, ElementId part2)
        {
            // part1 and part2 are passed through unchanged to the native warning, which this
            // wrapper owns and later releases.
            m_proxy = Module1.createWarning(resolution, reason, part1, part2);
            // Keeps the wrapper reachable until the created proxy has been stored.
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
            // The proxy is disposed only on the explicit path, because another managed object must
            // not be touched from a finalizer.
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
                // m_proxy keeps its reference, so repeated Dispose calls dispose the same proxy
                // each time.
                if (m_proxy != null)
                    ((IDisposable)m_proxy).Dispose();
            }
            // Keeps the wrapper alive through the release.
            GC.KeepAlive(this);
        }

        // ConnectionValidationWarning.IsValidObject property.
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                
                // Reads m_proxy without a null check, so a wrapper with no proxy throws here.
                bool ret = m_proxy.IsValidObject;
                // The wrapper must stay reachable until the native call returns.
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Retrieves or creates the proxy supporting this managed wrapper
        /// </summary>
        /// <returns> The proxy supporting this managed wrapper</returns>
        /// 
        internal Autodesk.Revit.Proxy.DB.ConnectionValidationWarningProxy getProxy()
        { 
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.ConnectionValidationWarningProxy getProxyAsConnectionValidationWarningProxy()
        {  
            // Same result as getProxy, because the field already has this type.
            return m_proxy as Autodesk.Revit.Proxy.DB.ConnectionValidationWarningProxy;
        }

    }
}
