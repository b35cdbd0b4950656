/*
 * Steps through CYVEVIANetworkSegmentId values behind a native iterator proxy, which it adopts
 * only through its internal constructor. Current is produced by GetCurrent. SetReference lets the
 * creating code hold another object in m_reference. Disposal follows the same Dispose(bool) to
 * ReleaseUnmanagedResources path that disposes m_proxy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.DB.Analysis
{
    using CriticalPathIteratorProxy = global::Autodesk.Revit.Proxy.DB.Analysis.CriticalPathIteratorProxy;
	public partial class CriticalPathIterator : IEnumerator<CYVEVIANetworkSegmentId>
	{
		internal CriticalPathIteratorProxy m_proxy;

		/// <summary>
		/// Written only by SetReference. Holding the object in this field keeps it reachable for as
		/// long as this iterator is reachable.
		/// </summary>
		private object m_reference;

		internal CriticalPathIterator(object proxy)
		{
			m_proxy = proxy as CriticalPathIteratorProxy;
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
			// With disposing false, the proxy is not disposed; only the KeepAlive runs.
			if (disposing)
			{
				CriticalPathIteratorProxy criticalPathIteratorProxy = m_proxy;
				criticalPathIteratorProxy?.Dispose();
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
		/// Each read calls GetCurrent again. The non-generic Current below forwards here, so
		/// overriding this property changes both.
		/// </summary>
		public virtual CYVEVIANetworkSegmentId Current => GetCurrent();

		object System.Collections.IEnumerator.Current => Current;

		internal void SetReference(object reference)
		{
			m_reference = reference;
		}

		internal CriticalPathIteratorProxy getProxy()
		{
			return m_proxy;
		}

		internal CriticalPathIteratorProxy getProxyAsCriticalPathIteratorProxy()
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
