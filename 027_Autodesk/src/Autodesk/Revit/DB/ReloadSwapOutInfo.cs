using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Managed counterpart of DB::ReloadSwapOutInfo.
    /// </summary>
    public class ReloadSwapOutInfo : IDisposable
    {
        /// <summary>
        /// The proxy supporting this managed wrapper.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ReloadSwapOutInfoProxy m_proxy = null;

        /// <summary>
        /// Create a new instance of this class using the specified proxy.
        /// </summary>
        /// <param name="proxy">The proxy that provides support.</param>
        ///
        internal ReloadSwapOutInfo(Object proxy)
        {
            // A proxy of the wrong type leaves the field null, and member access then throws.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ReloadSwapOutInfoProxy;
        }

        /// <summary>
        /// Implement IDisposable
        /// </summary>
        public void Dispose()
        {
            // Disposes the proxy, then suppresses finalization of this wrapper.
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
            // Only explicit disposal touches the proxy; finalization releases nothing.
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
                // The reference is kept after disposal, so a repeated Dispose disposes the proxy
                // again.
                if (m_proxy != null)
                    ((IDisposable)m_proxy).Dispose();
            }
            // Keeps the wrapper reachable through the release.
            GC.KeepAlive(this);
        }

        // ReloadSwapOutInfo.IsValidObject property.
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                
                // Throws NullReferenceException instead of returning false if m_proxy is null.
                bool ret = m_proxy.IsValidObject;
                // Keeps the wrapper alive until the native query completes.
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Retrieves or creates the proxy supporting this managed wrapper
        /// </summary>
        /// <returns> The proxy supporting this managed wrapper</returns>
        /// 
        internal Autodesk.Revit.Proxy.DB.ReloadSwapOutInfoProxy getProxy()
        { 
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.ReloadSwapOutInfoProxy getProxyAsReloadSwapOutInfoProxy()
        {  
            // Identical to getProxy, because the field is already this type.
            return m_proxy as Autodesk.Revit.Proxy.DB.ReloadSwapOutInfoProxy;
        }

    }
}
