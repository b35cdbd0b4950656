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
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit;
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Provides a set of utility methods intended to be used by an ExternalServer that provides a
    /// service that depends on the presence of an Autodesk Entitlement.
    /// </summary>
    internal class EntitlementExternalServiceUtils : IDisposable
    {
        /// <summary>
        /// Intended for use by Revit.
        /// Use this constructor to initialize the client-side proxy object with a Proxy object returned by an internal ValteVio call.
        /// </summary>
        /// <param name="proxy">
        /// The proxy object encapsulating the unmanaged Revit object.
        /// </param>
        internal EntitlementExternalServiceUtils(Object proxy)
        {
            // The "as" cast leaves m_proxy null for a proxy of the wrong type; Dispose tolerates
            // that, but IsValidObject would then throw.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.EntitlementExternalServiceUtilsProxy;
        }

        private void ReleaseOnDispose()
        {
            // The proxy is released only on an explicit Dispose; on finalization it may already
            // have been collected, so it is not touched.
            ReleaseUnmanagedResources(true);
            // The proxy has been released, so there is nothing left for a finalizer to do.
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
				// Throws if m_proxy is null or has already been disposed.
				bool ret = m_proxy.IsValidObject;
				// Stops the collector from finalizing this wrapper while the native call is still
				// running.
				GC.KeepAlive(this);
				return ret;
            }
        }
    
        internal Autodesk.Revit.Proxy.DB.EntitlementExternalServiceUtilsProxy getProxy()
        {
            return m_proxy;
        }
        internal Autodesk.Revit.Proxy.DB.EntitlementExternalServiceUtilsProxy getProxyAsEntitlementExternalServiceUtilsProxy()
        {
            return m_proxy;
        }
        
        /// <summary>
        /// Owned by this wrapper and disposed with it.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.EntitlementExternalServiceUtilsProxy m_proxy;

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// An explicit Dispose releases the proxy and suppresses finalization.
				ReleaseOnDispose();
			}
			else
			{
				// The finalizer path never disposes the managed proxy.
				ReleaseOnFinalize();
			}
		}

		public void Dispose()
		{
			// Dispose can run more than once; each run disposes the proxy again, so its own
			// Dispose must cope with repeated calls.
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
