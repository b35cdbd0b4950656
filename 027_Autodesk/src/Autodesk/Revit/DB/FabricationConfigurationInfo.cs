using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This class is used to specify the Fabrication Configuration and whether or not it is loaded.
    /// </summary>
    public class FabricationConfigurationInfo : IDisposable
    {
        /// <summary>
        /// The proxy supporting this managed wrapper.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy m_proxy = null;

        /// <summary>
        /// Create a new instance of this class using the specified proxy.
        /// </summary>
        /// <param name="proxy">The proxy that provides support.</param>
        ///
        internal FabricationConfigurationInfo(Object proxy)
        {
            // A proxy of the wrong type leaves m_proxy null, so member access on it throws.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy;
        }

        /// <summary>
        /// Implement IDisposable
        /// </summary>
        public void Dispose()
        {
            // Disposes the proxy through the true path, then suppresses finalization of this
            // wrapper.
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
            // Only explicit disposal releases the proxy; finalization leaves it untouched.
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
                // The reference stays set after disposal, so a repeated Dispose disposes the proxy
                // again.
                if (m_proxy != null)
                    ((IDisposable)m_proxy).Dispose();
            }
            // Keeps the wrapper alive until the release completes.
            GC.KeepAlive(this);
        }

        // FabricationConfigurationInfo.IsValidObject property.
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                
                // No null guard, so a null m_proxy throws here instead of reporting an invalid
                // object.
                bool ret = m_proxy.IsValidObject;
                // Prevents the wrapper being collected while the native call is still running.
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Retrieves or creates the proxy supporting this managed wrapper
        /// </summary>
        /// <returns> The proxy supporting this managed wrapper</returns>
        /// 
        internal Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy getProxy()
        { 
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy getProxyAsFabricationConfigurationInfoProxy()
        {  
            // Returns the same reference as getProxy, because the cast cannot change the field's
            // type.
            return m_proxy as Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy;
        }

    }
}
