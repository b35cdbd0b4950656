using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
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
    /// This class represents the NURBS geometry of a NURBS Surface Curtain Wall.
    /// </summary>
    public class NurbsSurfaceData : IDisposable
    {
        /// <summary>
        /// Intended for use by Revit.
        /// Use this constructor to initialize the client-side proxy object with a Proxy object returned by an internal ValteVio call.
        /// </summary>
        /// <param name="proxy">
        /// The proxy object encapsulating the unmanaged Revit object.
        /// </param>
        internal NurbsSurfaceData(Object proxy)
        {
            // Wraps an existing native object, and this wrapper takes ownership of it.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.NurbsSurfaceDataProxy;
        }

        /// <summary>
        /// Copy a NURBS Surface Geometry.
        /// </summary>
        public NurbsSurfaceData(NurbsSurfaceData other)
        {
            // Builds a separate native copy, so disposing either object leaves the other intact.
            m_proxy = Module1.bzwq(other);
            // Keeps this object alive until the native copy has been assigned.
            GC.KeepAlive(this);
        }

        private void ReleaseOnDispose()
        {
            // The proxy is disposed only on an explicit Dispose, never from the finalizer.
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
				// Throws if m_proxy is null, for example after a constructor was given a proxy of
				// the wrong type.
				bool ret = m_proxy.IsValidObject;
				GC.KeepAlive(this);
				return ret;
            }
        }
    
        internal Autodesk.Revit.Proxy.DB.NurbsSurfaceDataProxy getProxy()
        {
            return m_proxy;
        }
        internal Autodesk.Revit.Proxy.DB.NurbsSurfaceDataProxy getProxyAsNurbsSurfaceDataProxy()
        {
            return m_proxy;
        }
        
        /// <summary>
        /// Owned by this object and released when it is disposed.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.NurbsSurfaceDataProxy m_proxy;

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
			// Repeated calls dispose the proxy again each time.
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
