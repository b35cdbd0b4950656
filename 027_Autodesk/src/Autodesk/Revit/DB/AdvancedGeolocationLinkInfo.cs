/*
 * Holds an AdvancedGeolocationLinkInfoProxy and exposes its validity flag and its disposal.
 * getProxy and getProxyAsAdvancedGeolocationLinkInfoProxy both return the same field. Dispose()
 * reaches ReleaseUnmanagedResources(true) through Dispose(true), and that is the only path that
 * disposes the proxy.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Intrinsics;

namespace Autodesk.Revit.DB;
    using AdvancedGeolocationLinkInfoProxy = global::Autodesk.Revit.Proxy.DB.AdvancedGeolocationLinkInfoProxy;

internal class AdvancedGeolocationLinkInfo : IDisposable
{
	internal AdvancedGeolocationLinkInfoProxy m_proxy;

	internal AdvancedGeolocationLinkInfo(object proxy)
	{
		m_proxy = proxy as AdvancedGeolocationLinkInfoProxy;
	}

	protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			// The null-conditional call skips disposal when the constructor's as-cast produced
			// null, so disposing such a wrapper does not throw.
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
			// KeepAlive keeps this wrapper reachable until the proxy read above has finished.
			GC.KeepAlive(this);
			return isValidObject;
		}
	}

	internal AdvancedGeolocationLinkInfoProxy getProxy()
	{
		return m_proxy;
	}

	internal AdvancedGeolocationLinkInfoProxy getProxyAsAdvancedGeolocationLinkInfoProxy()
	{
		return m_proxy;
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			ReleaseUnmanagedResources(disposing: true);
			GC.SuppressFinalize(this);
			return;
		}
		ReleaseUnmanagedResources(disposing: false);
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
