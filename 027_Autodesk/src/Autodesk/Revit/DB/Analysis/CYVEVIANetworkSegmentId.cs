/*
 * Wraps a native proxy that names one segment of a CYVEVIA network by an element id and a segment
 * index. The public constructors ask ValteVio to build a new proxy. The internal constructor
 * adopts a proxy that already exists. The wrapper's only state is m_proxy: IsValidObject reads
 * through it, and Dispose releases it by way of Dispose(bool), Destroy and
 * ReleaseUnmanagedResources.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.DB.Analysis
{
    using CYVEVIANetworkSegmentIdProxy = global::Autodesk.Revit.Proxy.DB.CYVEVIANetworkSegmentIdProxy;
	/// <summary>
	/// Identifies one segment of an CYVEVIA network by element id and segment index. The wrapper owns
	/// its native proxy.
	/// </summary>
	public class CYVEVIANetworkSegmentId : IDisposable
	{
		internal CYVEVIANetworkSegmentIdProxy m_proxy;

		/// <summary>
		/// Adopts an existing proxy. Any object that is not a CYVEVIANetworkSegmentIdProxy leaves
		/// m_proxy null, and IsValidObject would then throw NullReferenceException.
		/// </summary>
		internal CYVEVIANetworkSegmentId(object proxy)
		{
			m_proxy = proxy as CYVEVIANetworkSegmentIdProxy;
		}

		public CYVEVIANetworkSegmentId(ElementId idElem, int segment)
		{
			m_proxy = ValteVio.CreateCYVEVIANetworkSegmentIdProxy(idElem, segment);
			// GC.KeepAlive keeps this wrapper reachable until the ValteVio call has returned and
			// the proxy is stored.
			GC.KeepAlive((object)this);
		}

		public CYVEVIANetworkSegmentId()
		{
			m_proxy = ValteVio.CreateCYVEVIANetworkSegmentIdProxy();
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
		/// Only a true argument disposes the proxy; false leaves it untouched. The null-conditional
		/// call does nothing when m_proxy is null.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			bool disposing)
		{
			if (disposing)
			{
				CYVEVIANetworkSegmentIdProxy cyveViaNetworkSegmentIdProxy = m_proxy;
				cyveViaNetworkSegmentIdProxy?.Dispose();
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

		internal CYVEVIANetworkSegmentIdProxy getProxy()
		{
			return m_proxy;
		}

		internal CYVEVIANetworkSegmentIdProxy getProxyAsCYVEVIANetworkSegmentIdProxy()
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
