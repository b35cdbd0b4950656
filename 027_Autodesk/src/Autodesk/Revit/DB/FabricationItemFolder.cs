using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Managed counterpart of DB::FabricationItemFolder.
    /// </summary>
    public class FabricationItemFolder : IDisposable
    {
        /// <summary>
        /// The proxy supporting this managed wrapper.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy m_proxy = null;

        /// <summary>
        /// Create a new instance of this class using the specified proxy.
        /// </summary>
        /// <param name="proxy">The proxy that provides support.</param>
        ///
        internal FabricationItemFolder(Object proxy)
        {
            // A proxy of the wrong type becomes null, and later member access throws.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy;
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
            // Only explicit disposal releases the proxy; the finalizer path does nothing with it.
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
                // The field keeps its value, so repeated Dispose calls dispose the proxy each
                // time.
                if (m_proxy != null)
                    ((IDisposable)m_proxy).Dispose();
            }
            // Keeps the wrapper reachable through the release.
            GC.KeepAlive(this);
        }

        // FabricationItemFolder.IsValidObject property.
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                
                // No null guard, so a null m_proxy throws NullReferenceException.
                bool ret = m_proxy.IsValidObject;
                // Keeps the wrapper alive until the native query returns.
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Retrieves or creates the proxy supporting this managed wrapper
        /// </summary>
        /// <returns> The proxy supporting this managed wrapper</returns>
        /// 
        internal Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy getProxy()
        { 
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy getProxyAsFabricationItemFolderProxy()
        {  
            // Equal to getProxy, because the field is already this type.
            return m_proxy as Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy;
        }

    }
}
