/*
 * Holds a FaceSecondDerivativesProxy passed in through the internal constructor and reports
 * IsValidObject from it. Dispose() flows through Dispose(true) and DisposeManaged into
 * ReleaseUnmanagedResources(true), which disposes the proxy. The false branch only calls
 * GC.KeepAlive, so a finalizer-driven release leaves the proxy alone.
 */
using Autodesk.Revit.Proxy.DB;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    using FaceSecondDerivativesProxy = global::Autodesk.Revit.Proxy.DB.FaceSecondDerivativesProxy;
	public class FaceSecondDerivatives : IDisposable
	{
		internal FaceSecondDerivativesProxy m_proxy;

		internal FaceSecondDerivatives(object proxy)
		{
			// A proxy of another type is stored as null. ReleaseUnmanagedResources copes with that
			// through ?., while IsValidObject would throw.
			m_proxy = proxy as FaceSecondDerivativesProxy;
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

		internal FaceSecondDerivativesProxy getProxy()
		{
			return m_proxy;
		}

		internal FaceSecondDerivativesProxy getProxyAsFaceSecondDerivativesProxy()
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
