/*
 * Internal wrapper over a native GeolocationBoundingBoxProxy. The parameterless constructor asks
 * ValteVio for a fresh proxy, while the other constructor adopts one passed in. Disposal runs
 * through Dispose(bool) to Destroy or FinalizeNative, both of which call
 * ReleaseUnmanagedResources.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.Geolocation;

namespace Autodesk.Revit.DB.Geolocation
{
    using GeolocationBoundingBoxProxy = global::Autodesk.Revit.Proxy.DB.Geolocation.GeolocationBoundingBoxProxy;
	internal class GeolocationBoundingBox : IDisposable
	{
		internal GeolocationBoundingBoxProxy m_proxy;

		/// <summary>
		/// Any object that is not a GeolocationBoundingBoxProxy leaves m_proxy null.
		/// </summary>
		internal GeolocationBoundingBox(object proxy)
		{
			m_proxy = proxy as GeolocationBoundingBoxProxy;
		}

		internal GeolocationBoundingBox()
		{
			// A new native proxy is created for each instance, and this wrapper then disposes it.
			m_proxy = ValteVio.CreateGeolocationBoundingBoxProxy();
			GC.KeepAlive((object)this);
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
		/// True disposes the proxy; false skips it. A null m_proxy is tolerated by the
		/// null-conditional call.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			bool disposing)
		{
			if (disposing)
			{
				GeolocationBoundingBoxProxy geolocationBoundingBoxProxy = m_proxy;
				geolocationBoundingBoxProxy?.Dispose();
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

		internal GeolocationBoundingBoxProxy getProxy()
		{
			return m_proxy;
		}

		internal GeolocationBoundingBoxProxy getProxyAsGeolocationBoundingBoxProxy()
		{
			return m_proxy;
		}

		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Destroy();
				return;
			}
			FinalizeNative();
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive((object)this);
		}
	}
}
