/*
 * Implements IATFGeometrySerializationIdConverter on top of an
 * IATFGeometrySerializationIdConverterNativeWrapper held in m_proxy. Both getters return that same
 * field. Dispose() calls Dispose(true), which releases directly through
 * ReleaseUnmanagedResources(true) and so disposes the native wrapper. Dispose(false) calls
 * ReleaseUnmanagedResources(false), which keeps the wrapper undisposed.
 */
using Autodesk.Revit.Proxy.DB;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	internal partial class IATFGeometrySerializationIdConverterProxy : IATFGeometrySerializationIdConverter, IDisposable
	{
		private IATFGeometrySerializationIdConverterNativeWrapper m_proxy;

		internal IATFGeometrySerializationIdConverterProxy(object pNativeWrapper)
		{
			// An argument of another type leaves m_proxy null, and the ?. in
			// ReleaseUnmanagedResources then skips the dispose.
			m_proxy = pNativeWrapper as IATFGeometrySerializationIdConverterNativeWrapper;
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

		internal IATFGeometrySerializationIdConverterNativeWrapper getProxy()
		{
			return m_proxy;
		}

		internal IATFGeometrySerializationIdConverterNativeWrapper getProxyAsIATFGeometrySerializationIdConverterBase()
		{
			return m_proxy;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// Performs the same two steps as DisposeManaged.
				ReleaseUnmanagedResources(disposing: true);
				GC.SuppressFinalize(this);
				return;
			}
			ReleaseUnmanagedResources(disposing: false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
