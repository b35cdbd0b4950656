/*
 * Wraps a native CoordinationModelElementPropertyProxy for managed callers. Its only constructor
 * is internal and adopts an existing proxy, so code outside the assembly cannot construct one.
 * IsValidObject reads through the proxy, and Dispose releases it through Dispose(bool) and
 * ReleaseUnmanagedResources.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.ExternalData;

namespace Autodesk.Revit.DB.ExternalData
{
    using CoordinationModelElementPropertyProxy = global::Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelElementPropertyProxy;
	public class CoordinationModelElementProperty : IDisposable
	{
		internal CoordinationModelElementPropertyProxy m_proxy;

		/// <summary>
		/// A proxy argument of the wrong type leaves m_proxy null; IsValidObject would then throw
		/// NullReferenceException.
		/// </summary>
		internal CoordinationModelElementProperty(object proxy)
		{
			m_proxy = proxy as CoordinationModelElementPropertyProxy;
		}

		private void Destroy()
		{
			ReleaseUnmanagedResources(disposing: true);
			GC.SuppressFinalize((object)this);
		}

		private void FinalizeNative()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		/// <summary>
		/// The proxy is disposed only when disposing is true; the ?. makes a null m_proxy a no-op.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			bool disposing)
		{
			if (disposing)
			{
				CoordinationModelElementPropertyProxy coordinationModelElementPropertyProxy = m_proxy;
				coordinationModelElementPropertyProxy?.Dispose();
			}
			GC.KeepAlive((object)this);
		}

		public bool IsValidObject
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool isValidObject = m_proxy.IsValidObject;
				GC.KeepAlive((object)this);
				return isValidObject;
			}
		}

		internal CoordinationModelElementPropertyProxy getProxy()
		{
			return m_proxy;
		}

		internal CoordinationModelElementPropertyProxy getProxyAsCoordinationModelElementPropertyProxy()
		{
			return m_proxy;
		}

		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseUnmanagedResources(disposing: true);
				GC.SuppressFinalize((object)this);
				return;
			}
			ReleaseUnmanagedResources(disposing: false);
		}

		/// <summary>
		/// Dispose(true) already disposes the proxy and suppresses finalization. m_proxy is not
		/// cleared, so a repeated call reaches the proxy's Dispose again.
		/// </summary>
		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive((object)this);
		}
	}
}
