using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.Fabrication
{
    /// <summary>
    /// Options that can be passed to SaveJob
    /// </summary>
    public class FabricationSaveJobOptions : IDisposable
    {
        /// <summary>
        /// The proxy supporting this managed wrapper.
        /// </summary>
        internal global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationSaveJobOptionsProxy m_proxy = null;

        /// <summary>
        /// Create a new instance of this class using the specified proxy.
        /// </summary>
        /// <param name="proxy">The proxy that provides support.</param>
        ///
        internal FabricationSaveJobOptions(Object proxy)
        {
            // A proxy of another type gives null, and IsValidObject then throws
            // NullReferenceException.
            m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationSaveJobOptionsProxy;
        }

        /// <summary>
        /// Constructor for the FabricationSaveJobOptions class
        /// </summary>
        /// <param name="addHolesForTaps">Optional flag to indicate how to generate holes for taps</param>
        public FabricationSaveJobOptions(bool addHolesForTaps)
        {
            // The flag is passed straight to the native options object, which this wrapper owns
            // and releases on Dispose.
            m_proxy = Module1.createSaveJobOptions(addHolesForTaps);
            // Keeps the wrapper alive until the new proxy has been stored.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Constructor for the FabricationSaveJobOptions class
        /// </summary>
        public FabricationSaveJobOptions()
        {
            // The parameterless form leaves the tap-hole setting to the native default rather than
            // passing a value.
            m_proxy = Module1.createSaveJobOptions();
            // Keeps the wrapper reachable until the assignment is done.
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
            // The proxy is disposed only on the explicit path, never during finalization.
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
                // m_proxy is not reset, so a repeated Dispose disposes the same proxy again.
                if (m_proxy != null)
                    ((IDisposable)m_proxy).Dispose();
            }
            // Keeps the wrapper alive until the release finishes.
            GC.KeepAlive(this);
        }

        // FabricationSaveJobOptions.IsValidObject property.
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                
                // Reads m_proxy unguarded, so a null proxy throws instead of reporting an invalid
                // object.
                bool ret = m_proxy.IsValidObject;
                // Keeps the wrapper reachable until the native call returns.
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Retrieves or creates the proxy supporting this managed wrapper
        /// </summary>
        /// <returns> The proxy supporting this managed wrapper</returns>
        /// 
        internal global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationSaveJobOptionsProxy getProxy()
        { 
            return m_proxy;
        }

        internal global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationSaveJobOptionsProxy getProxyAsFabricationSaveJobOptionsProxy()
        {  
            // Same reference as getProxy, because the cast cannot change the field's type.
            return m_proxy as global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationSaveJobOptionsProxy;
        }

    }
}
