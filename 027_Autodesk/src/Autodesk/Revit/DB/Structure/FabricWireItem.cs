using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Geometric information for a single wire in a FabricSheet.
    /// </summary>
    public class FabricWireItem : IDisposable
    {
        /// <summary>
        /// The proxy supporting this managed wrapper.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Structure.FabricWireItemProxy m_proxy = null;

        /// <summary>
        /// Create a new instance of this class using the specified proxy.
        /// </summary>
        /// <param name="proxy">The proxy that provides support.</param>
        ///
        internal FabricWireItem(Object proxy)
        {
            // A proxy of another type becomes null here, and IsValidObject then throws
            // NullReferenceException.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.FabricWireItemProxy;
        }

        /// <summary>
        /// Implement IDisposable
        /// </summary>
        public void Dispose()
        {
            // Releases the proxy before finalization is suppressed for the wrapper.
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
            // Only the disposing path touches m_proxy, since another managed object may already be
            // finalized during finalization.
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
                // The field keeps its reference after disposal, so repeated Dispose calls reach
                // the proxy each time.
                if (m_proxy != null)
                    ((IDisposable)m_proxy).Dispose();
            }
            // Keeps the wrapper alive until the release has finished.
            GC.KeepAlive(this);
        }

        // FabricWireItem.IsValidObject property.
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                
                // m_proxy is read without a null check, so a wrapper built from the wrong proxy
                // type throws here.
                bool ret = m_proxy.IsValidObject;
                // Prevents collection of the wrapper before the native call returns.
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Retrieves or creates the proxy supporting this managed wrapper
        /// </summary>
        /// <returns> The proxy supporting this managed wrapper</returns>
        /// 
        internal Autodesk.Revit.Proxy.DB.Structure.FabricWireItemProxy getProxy()
        { 
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.FabricWireItemProxy getProxyAsFabricWireItemProxy()
        {  
            // This matches getProxy exactly, because the field is already this type.
            return m_proxy as Autodesk.Revit.Proxy.DB.Structure.FabricWireItemProxy;
        }

    }
}
