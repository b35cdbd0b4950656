/*
 * Wraps a native CoordinationModelLinkDataProxy. It can be created only inside the assembly,
 * through the internal constructor that adopts an existing proxy. IsValidObject forwards to the
 * proxy. Dispose runs Dispose(true), which disposes the proxy through ReleaseUnmanagedResources.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.ExternalData;

namespace Autodesk.Revit.DB.ExternalData
{
    using CoordinationModelLinkDataProxy = global::Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelLinkDataProxy;
	public class CoordinationModelLinkData : IDisposable
	{
		internal CoordinationModelLinkDataProxy m_proxy;

		/// <summary>
		/// The as cast turns an argument of any other type into a null m_proxy, which IsValidObject
		/// then dereferences.
		/// </summary>
		internal CoordinationModelLinkData(object proxy)
		{
			m_proxy = proxy as CoordinationModelLinkDataProxy;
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
		/// When disposing is false, the proxy is left alone and the method only keeps this wrapper
		/// alive.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			bool disposing)
		{
			if (disposing)
			{
				CoordinationModelLinkDataProxy coordinationModelLinkDataProxy = m_proxy;
				coordinationModelLinkDataProxy?.Dispose();
			}
			GC.KeepAlive((object)this);
		}

		public bool IsValidObject
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				// GC.KeepAlive after the read keeps the wrapper reachable until the proxy call has
				// finished.
				bool isValidObject = m_proxy.IsValidObject;
				GC.KeepAlive((object)this);
				return isValidObject;
			}
		}

		internal CoordinationModelLinkDataProxy getProxy()
		{
			return m_proxy;
		}

		internal CoordinationModelLinkDataProxy getProxyAsCoordinationModelLinkDataProxy()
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

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive((object)this);
		}
	}
}
