/*
 * Enumerates CYVEVIANetworkSegmentId values through a native proxy that ValteVio builds from a
 * Document and a starting segment id. The generic and non-generic enumerators both end at
 * GetCriticalPathCollectorIterator. Disposal passes through Dispose(bool) to
 * ReleaseUnmanagedResources, which disposes m_proxy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.DB.Analysis
{
    using CriticalPathCollectorProxy = global::Autodesk.Revit.Proxy.DB.Analysis.CriticalPathCollectorProxy;
	public partial class CriticalPathCollector : IEnumerable<CYVEVIANetworkSegmentId>, IDisposable
	{
		internal CriticalPathCollectorProxy m_proxy;

		/// <summary>
		/// Adopts a proxy made elsewhere. An object of any other type becomes null through the as
		/// cast, and IsValidObject then throws.
		/// </summary>
		internal CriticalPathCollector(object proxy)
		{
			m_proxy = proxy as CriticalPathCollectorProxy;
		}

		public CriticalPathCollector(Document doc, CYVEVIANetworkSegmentId segmentId)
		{
			m_proxy = ValteVio.CreateCriticalPathCollectorProxy(doc, segmentId);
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

		protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			bool disposing)
		{
			if (disposing)
			{
				CriticalPathCollectorProxy criticalPathCollectorProxy = m_proxy;
				criticalPathCollectorProxy?.Dispose();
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

		/// <summary>
		/// The non-generic IEnumerable route passes through here to the virtual GetEnumerator, so a
		/// subclass that overrides GetEnumerator changes both the generic and the non-generic
		/// enumeration.
		/// </summary>
		internal virtual IEnumerator GetBasicIEnumerator()
		{
			return GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetBasicIEnumerator();
		}

		public virtual IEnumerator<CYVEVIANetworkSegmentId> GetEnumerator()
		{
			return GetCriticalPathCollectorIterator();
		}

		internal CriticalPathCollectorProxy getProxy()
		{
			return m_proxy;
		}

		internal CriticalPathCollectorProxy getProxyAsCriticalPathCollectorProxy()
		{
			return m_proxy;
		}

		/// <summary>
		/// True disposes the proxy and suppresses finalization. False only runs
		/// ReleaseUnmanagedResources with false, which leaves the proxy undisposed.
		/// </summary>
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
		/// m_proxy is never cleared, so a second Dispose call passes the same proxy to its Dispose
		/// again.
		/// </summary>
		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive((object)this);
		}
	}
}
