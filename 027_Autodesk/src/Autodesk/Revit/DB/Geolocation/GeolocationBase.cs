/*
 * Owns a GeolocationBaseProxy, taken either from a caller-supplied object or from Module1.bxtz(),
 * and releases it through the dispose pattern. Dispose() calls Dispose(true), which goes through
 * ReleaseAll to ReleaseUnmanagedResources(true) and disposes the proxy. Dispose(false) goes
 * through ReleaseOnFinalize and leaves the proxy undisposed. Subclasses such as
 * AdvancedGeolocation inherit this and may override ReleaseUnmanagedResources.
 */
using System;
using Autodesk.Revit.Proxy.DB.Geolocation;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Intrinsics;

namespace Autodesk.Revit.DB.Geolocation;
    using GeolocationBaseProxy = global::Autodesk.Revit.Proxy.DB.Geolocation.GeolocationBaseProxy;

internal class GeolocationBase : IDisposable
{
	internal GeolocationBaseProxy m_proxy;

	internal GeolocationBase(object proxy)
	{
		// m_proxy becomes null if proxy is null or not a GeolocationBaseProxy, so a null that a
		// subclass produces by pre-casting to its own proxy type stays null here.
		m_proxy = proxy as GeolocationBaseProxy;
	}

	internal GeolocationBase()
	{
		m_proxy = Module1.bxtz();
		GC.KeepAlive(this);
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
			GC.KeepAlive(this);
			return isValidObject;
		}
	}

	internal GeolocationBaseProxy getProxy()
	{
		return m_proxy;
	}

	internal GeolocationBaseProxy getProxyAsGeolocationBaseProxy()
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
