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
using Autodesk.Revit;
namespace Autodesk.Revit.DB.ExternalData
{
    /// <summary>
    /// A data class that holds an ID that is internal to an external data server, along with a dictionary of key-value pairs that
    /// describe parameters that are currently assigned by Revit and managed by an external server. The key values will be checked
    /// against the parameters managed by an external server. If any of the key/value pairs do not match values that are currently specified
    /// in an external server, the external server will update the existing parameter values to match those given in this class.
    /// </summary>
    public class ExtendedPropertiesLinkValues : System.IDisposable
    {
        /// <summary>
        /// Intended for use by Revit.
        /// Use this constructor to initialize the client-side proxy object with a Proxy object returned by an internal ValteVio call.
        /// </summary>
        /// <param name="proxy">
        /// The proxy object encapsulating the unmanaged Revit object.
        /// </param>
        internal ExtendedPropertiesLinkValues(Object proxy)
        {
            // Takes ownership of an existing native object, or gets null if the proxy is of the
            // wrong type.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesLinkValuesProxy;
        }

        public ExtendedPropertiesLinkValues()
        {
            // Creates a new, empty native values object that this wrapper owns.
            m_proxy = Module1.bvro();
            // Keeps this object alive until the proxy is assigned.
            GC.KeepAlive(this);
        }

        private void ReleaseOnDispose()
        {
            // The proxy is disposed only on an explicit Dispose.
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
            // Keeps the wrapper reachable until the release above has completed.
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
				// Throws if m_proxy is null or has already been disposed.
				bool ret = m_proxy.IsValidObject;
				GC.KeepAlive(this);
				return ret;
            }
        }
    
        internal Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesLinkValuesProxy getProxy()
        {
            return m_proxy;
        }
        internal Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesLinkValuesProxy getProxyAsExtendedPropertiesLinkValuesProxy()
        {
            return m_proxy;
        }
        
        /// <summary>
        /// Owned by this object; any code holding it through getProxy must not use it after
        /// Dispose.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesLinkValuesProxy m_proxy;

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
			// Each call disposes the proxy again, because there is no disposed flag.
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
