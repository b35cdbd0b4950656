using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Visual;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.ExtensionAPI;
using Autodesk.Revit;
namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Contains a set of IExtElemChangeBeamSection linked to beam section menus.
    /// A beam section menu is the one displayed by BeamSystemDetails.ubxml.
    /// </summary>
    public class ExtElemChangeBeamSectionRegistry : IDisposable
    {
        /// <summary>
        /// Intended for use by Revit.
        /// Use this constructor to initialize the client-side proxy object with a Proxy object returned by an internal ValteVio call.
        /// </summary>
        /// <param name="proxy">
        /// The proxy object encapsulating the unmanaged Revit object.
        /// </param>
        internal ExtElemChangeBeamSectionRegistry(Object proxy)
        {
            // A proxy of the wrong type leaves m_proxy null, and IsValidObject then throws.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.ExtElemChangeBeamSectionRegistryProxy;
        }

        private void ReleaseOnDispose()
        {
            // Only an explicit Dispose releases the proxy; finalization leaves it alone.
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                if (null != m_proxy)
                {
                    ((IDisposable)m_proxy).Dispose();
                }
            }
            // Keeps this wrapper reachable until the release above has finished.
            GC.KeepAlive(this);
        }
   
        /// <summary>
        /// Check if this object is still valid in Revit
        /// </summary>
        public bool IsValidObject
        {
			[return: MarshalAs(UnmanagedType.U1)]
            get
            {
				// Throws when m_proxy is null or the proxy has already been disposed.
				bool ret = m_proxy.IsValidObject;
				GC.KeepAlive(this);
				return ret;
            }
        }
    
        internal Autodesk.Revit.Proxy.DB.Structure.ExtElemChangeBeamSectionRegistryProxy getProxy()
        {
            return m_proxy;
        }
        internal Autodesk.Revit.Proxy.DB.Structure.ExtElemChangeBeamSectionRegistryProxy getProxyAsExtElemChangeBeamSectionRegistryProxy()
        {
            return m_proxy;
        }
        
        /// <summary>
        /// Owned by this registry and disposed with it.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Structure.ExtElemChangeBeamSectionRegistryProxy m_proxy;

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseOnDispose();
			}
			else
			{
				ReleaseOnFinalize();
			}
		}

		public void Dispose()
		{
			// Dispose is not guarded, so every call reaches the proxy.
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
