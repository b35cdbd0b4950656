/*
 * Wraps a Transform2DProxy that comes either from the internal constructor or from
 * NewTransform2DProxy. NewTransform2DProxy builds it from two UV vectors and an origin, or from
 * another Transform2D. IsValidObject is read from the proxy. Dispose() runs Dispose(true), then
 * DisposeManaged, then ReleaseUnmanagedResources(true), which disposes the proxy; the false path
 * leaves it alone.
 */
using Autodesk.Revit.Proxy.DB;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    using Transform2DProxy = global::Autodesk.Revit.Proxy.DB.Transform2DProxy;
	public partial class Transform2D : IDisposable
	{
		internal Transform2DProxy m_proxy;

		internal Transform2D(object proxy)
		{
			m_proxy = proxy as Transform2DProxy;
		}

		public Transform2D(UV uVec, UV vVec, UV origin)
		{
			// GC.KeepAlive afterwards keeps this wrapper reachable until the proxy has been
			// created and assigned.
			m_proxy = NewTransform2DProxy(uVec, vVec, origin);
			GC.KeepAlive(this);
		}

		public Transform2D(Transform2D other)
		{
			// Builds a separate proxy through NewTransform2DProxy(other) rather than sharing
			// other.m_proxy, so disposing one wrapper does not dispose the other's proxy field.
			m_proxy = NewTransform2DProxy(other);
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
				// ?. lets a wrapper whose proxy is null, from a mismatched internal construction,
				// still be disposed.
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

		internal Transform2DProxy getProxy()
		{
			return m_proxy;
		}

		internal Transform2DProxy getProxyAsTransform2DProxy()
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
