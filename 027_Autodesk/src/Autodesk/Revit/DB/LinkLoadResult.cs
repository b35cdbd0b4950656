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
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents the result of a LinkLoadRequest. This class is used to store MetaData that is associated with a
    /// LinkLoadRequest, as well as leverage the ability to Stream data via a stream written by a client, or a custom Stream instance.
    /// </summary>
    public class LinkLoadResult : System.IDisposable
    {
        /// <summary>
        /// Intended for use by Revit.
        /// Use this constructor to initialize the client-side proxy object with a Proxy object returned by an internal ValteVio call.
        /// </summary>
        /// <param name="proxy">
        /// The proxy object encapsulating the unmanaged Revit object.
        /// </param>
        internal LinkLoadResult(Object proxy)
        {
            // Takes ownership of an existing native result, or gets null if the proxy is of the
            // wrong type.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.LinkLoadResultProxy;
        }

        /// <summary>
        /// Copy Constructor for LinkLoadResult.
        /// </summary>
        public LinkLoadResult(LinkLoadResult other)
        {
            // Creates a separate native copy, so the two results are disposed independently.
            m_proxy = Module1.bzja(other);
            GC.KeepAlive(this);
        }

        public LinkLoadResult()
        {
            // Creates an empty native result that this wrapper owns.
            m_proxy = Module1.bzja();
            GC.KeepAlive(this);
        }

        private void ReleaseOnDispose()
        {
            // Only an explicit Dispose releases the proxy.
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
    
        internal Autodesk.Revit.Proxy.DB.LinkLoadResultProxy getProxy()
        {
            return m_proxy;
        }
        internal Autodesk.Revit.Proxy.DB.LinkLoadResultProxy getProxyAsLinkLoadResultProxy()
        {
            return m_proxy;
        }
        
        /// <summary>
        /// Owned by this result and released when it is disposed.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.LinkLoadResultProxy m_proxy;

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
			// Each call disposes the proxy again.
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
