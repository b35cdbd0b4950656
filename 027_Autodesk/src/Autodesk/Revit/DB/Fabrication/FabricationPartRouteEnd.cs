using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.Fabrication
{
    /// <summary>
    /// Parts are connected to each other through these types of connectors. These connectors are located on
    /// the ends of sketch lines and are part of the active sketch.
    /// </summary>
    public class FabricationPartRouteEnd : IDisposable
    {
        /// <summary>
        /// The proxy supporting this managed wrapper.
        /// </summary>
        internal global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartRouteEndProxy m_proxy = null;

        /// <summary>
        /// Create a new instance of this class using the specified proxy.
        /// </summary>
        /// <param name="proxy">The proxy that provides support.</param>
        ///
        internal FabricationPartRouteEnd(Object proxy)
        {
            // Any other proxy type leaves m_proxy null, so every member that reads it throws
            // NullReferenceException.
            m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartRouteEndProxy;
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
            // Only explicit disposal releases the proxy, because the finalization path must not
            // touch another managed object.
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
                // The reference is not cleared, so calling Dispose twice disposes the proxy twice.
                if (m_proxy != null)
                    ((IDisposable)m_proxy).Dispose();
            }
            // Keeps the wrapper reachable until the release completes.
            GC.KeepAlive(this);
        }

        // FabricationPartRouteEnd.IsValidObject property.
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                
                // There is no null check, so a wrapper built from the wrong proxy type throws
                // here.
                bool ret = m_proxy.IsValidObject;
                // Prevents the wrapper being collected before the native query returns.
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Retrieves or creates the proxy supporting this managed wrapper
        /// </summary>
        /// <returns> The proxy supporting this managed wrapper</returns>
        /// 
        internal global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartRouteEndProxy getProxy()
        { 
            return m_proxy;
        }

        internal global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartRouteEndProxy getProxyAsFabricationPartRouteEndProxy()
        {  
            // Identical to getProxy, because the field already has this type.
            return m_proxy as global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartRouteEndProxy;
        }

    }
}
