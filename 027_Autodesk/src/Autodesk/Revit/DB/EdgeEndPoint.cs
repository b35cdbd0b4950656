/*
 * Wraps an EdgeEndPointProxy, either one handed to the internal constructor or one built from an
 * edge and an index, and forwards IsValidObject to it. Dispose() runs Dispose(true), then
 * DisposeManaged, then ReleaseUnmanagedResources(true), and in this class that is the only path
 * that disposes the proxy; the false path releases nothing. GC.KeepAlive keeps the wrapper
 * reachable until each proxy call has returned.
 */
using Autodesk.Revit.Proxy.DB;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    using EdgeEndPointProxy = global::Autodesk.Revit.Proxy.DB.EdgeEndPointProxy;
	public partial class EdgeEndPoint : IDisposable
	{
		internal EdgeEndPointProxy m_proxy;

		internal EdgeEndPoint(object proxy)
		{
			// The as-cast leaves m_proxy null for any argument that is not an EdgeEndPointProxy.
			// Disposal tolerates that through ?., but IsValidObject dereferences the field
			// directly.
			m_proxy = proxy as EdgeEndPointProxy;
		}

		public EdgeEndPoint(Edge edge, int index)
		{
			m_proxy = NewEdgeEndPointProxy(edge, index);
			GC.KeepAlive(this);
		}

		private void DisposeManaged()
		{
			ReleaseUnmanagedResources(disposing: true);
			GC.SuppressFinalize(this);
		}

		private void DisposeUnmanaged()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// Only the disposing path touches the proxy, because a finalizer must not call
				// into other managed objects.
				m_proxy?.Dispose();
			}
			GC.KeepAlive(this);
		}

		public bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_proxy.IsValidObject;
				GC.KeepAlive(this);
				return result;
			}
		}

		internal EdgeEndPointProxy getProxy()
		{
			return m_proxy;
		}

		internal EdgeEndPointProxy getProxyAsEdgeEndPointProxy()
		{
			return m_proxy;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				DisposeManaged();
				return;
			}
			DisposeUnmanaged();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
