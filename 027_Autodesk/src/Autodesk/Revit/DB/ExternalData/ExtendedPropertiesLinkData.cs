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
    /// A data class that specifies extended properties (bindings and parameter values) associated with a specified ID for an external data link. The extended properties
    /// are anything that can be described via the use of additional parameters that can be attached to Elements in Revit. The bindings can be used to describe
    /// what Categories a set of parameters should be applied to. The values can be used to store examples of the values that should be applied to the ExternalRef
    /// that is being linked to. The id should serve as unique ID for an external data link that is going to be linked to in Revit.
    /// </summary>
    public class ExtendedPropertiesLinkData : System.IDisposable
    {
        /// <summary>
        /// Intended for use by Revit.
        /// Use this constructor to initialize the client-side proxy object with a Proxy object returned by an internal ValteVio call.
        /// </summary>
        /// <param name="proxy">
        /// The proxy object encapsulating the unmanaged Revit object.
        /// </param>
        internal ExtendedPropertiesLinkData(Object proxy)
        {
            // Wraps an existing native object; gets null if the proxy is of the wrong type.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesLinkDataProxy;
        }

        public ExtendedPropertiesLinkData()
        {
            // Creates a new, empty native link data object that this wrapper owns.
            m_proxy = Module1.bvru();
            GC.KeepAlive(this);
        }

        private void ReleaseOnDispose()
        {
            // The finalizer never touches the proxy, so an undisposed object keeps its native data
            // until the proxy itself is finalized.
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
            // Keeps this wrapper reachable until the release above has completed.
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
    
        internal Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesLinkDataProxy getProxy()
        {
            return m_proxy;
        }
        internal Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesLinkDataProxy getProxyAsExtendedPropertiesLinkDataProxy()
        {
            return m_proxy;
        }
        
        /// <summary>
        /// Owned by this object and disposed with it.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesLinkDataProxy m_proxy;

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
			// There is no disposed guard, so each call disposes the proxy again.
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
