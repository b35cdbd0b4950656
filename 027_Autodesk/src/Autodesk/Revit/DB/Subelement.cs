/*
 * Wraps a SubelementProxy received through the internal constructor and forwards IsValidObject to
 * it. Dispose() runs Dispose(true), then DisposeManaged, then ReleaseUnmanagedResources(true),
 * which disposes the proxy. The false branch only keeps the wrapper alive and leaves the proxy
 * undisposed.
 */
using Autodesk.Revit.Proxy.DB;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    using SubelementProxy = global::Autodesk.Revit.Proxy.DB.SubelementProxy;
	public class Subelement : IDisposable
	{
		internal SubelementProxy m_proxy;

		internal Subelement(object proxy)
		{
			// The as-cast leaves m_proxy null for a non-SubelementProxy argument. Disposal
			// tolerates that; IsValidObject does not.
			m_proxy = proxy as SubelementProxy;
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

		internal SubelementProxy getProxy()
		{
			return m_proxy;
		}

		internal SubelementProxy getProxyAsSubelementProxy()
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
