using System;
using System.Collections.Generic;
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
using Autodesk.Revit;
namespace Autodesk.Revit.DB.ExternalData
{
	/// <summary>
    /// A data class that defines the bindings between the Extended Properties Server and the elements in the document.
    /// </summary>
    public class ExtendedPropertiesBindings : System.IDisposable
    {
        /// <summary>
        /// Intended for use by Revit.
        /// Use this constructor to initialize the client-side proxy object with a Proxy object returned by an internal ValteVio call.
        /// </summary>
        /// <param name="proxy">
        /// The proxy object encapsulating the unmanaged Revit object.
        /// </param>
        internal ExtendedPropertiesBindings(Object proxy)
        {
            // A proxy of another type leaves m_proxy null.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesBindingsProxy;
        }

        public ExtendedPropertiesBindings(ExtendedPropertiesBindingType bindingType, ISet<ForgeTypeId> boundCategories)
        {
            // The set of categories is handed to native code; an empty set gives bindings with no
            // categories.
            m_proxy = Module1.bvrr(bindingType, boundCategories);
            GC.KeepAlive(this);
        }

        public ExtendedPropertiesBindings()
        {
            // Creates default bindings with no categories given.
            m_proxy = Module1.bvrr();
            GC.KeepAlive(this);
        }

        private void ReleaseOnDispose()
        {
            // Releases the proxy only on the explicit dispose path.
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
            // Keeps the wrapper reachable until the release above has finished.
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
				// Throws when m_proxy is null.
				bool ret = m_proxy.IsValidObject;
				GC.KeepAlive(this);
				return ret;
            }
        }
    
        internal Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesBindingsProxy getProxy()
        {
            return m_proxy;
        }
        internal Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesBindingsProxy getProxyAsExtendedPropertiesBindingsProxy()
        {
            return m_proxy;
        }
        
        /// <summary>
        /// Owned by this object and released by Dispose.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesBindingsProxy m_proxy;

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
			// Repeated calls release the proxy again.
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
