/*
 * Owns a GeolocationDataProxy, the root of the chain that CreateGeolocationData and
 * AdvancedGeolocationData extend. Dispose() goes through Dispose(true) and ReleaseAll to
 * ReleaseUnmanagedResources(true), which disposes the proxy. Dispose(false) routes through
 * ReleaseOnFinalize, which leaves the proxy undisposed.
 */
using System;
using Autodesk.Revit.Proxy.DB.Geolocation.Services;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Intrinsics;

namespace Autodesk.Revit.DB.Geolocation.Services;
    using GeolocationDataProxy = global::Autodesk.Revit.Proxy.DB.Geolocation.Services.GeolocationDataProxy;

internal class GeolocationData : IDisposable
{
	internal GeolocationDataProxy m_proxy;

	internal GeolocationData(object proxy)
	{
		m_proxy = proxy as GeolocationDataProxy;
	}

	private void ReleaseAll()
	{
		ReleaseUnmanagedResources(disposing: true);
		GC.SuppressFinalize(this);
	}

	private void ReleaseOnFinalize()
	{
		ReleaseUnmanagedResources(disposing: false);
	}

	protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			// The null-conditional call lets a wrapper whose constructor cast failed be disposed
			// without throwing.
			m_proxy?.Dispose();
		}
		GC.KeepAlive(this);
	}

	public bool IsValidObject
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool isValidObject = m_proxy.IsValidObject;
			// KeepAlive holds this wrapper reachable until the proxy's IsValidObject has been
			// read.
			GC.KeepAlive(this);
			return isValidObject;
		}
	}

	internal GeolocationDataProxy getProxy()
	{
		return m_proxy;
	}

	internal GeolocationDataProxy getProxyAsGeolocationDataProxy()
	{
		return m_proxy;
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			ReleaseAll();
			return;
		}
		ReleaseOnFinalize();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
