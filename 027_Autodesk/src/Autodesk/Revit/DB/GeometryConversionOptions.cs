/*
 * Wraps a GeometryConversionOptionsProxy, either cast from a supplied object or created by
 * Module1.bsao() in the parameterless constructor. IsValidObject forwards to the proxy, and
 * Dispose() runs Dispose(true), which disposes the proxy through ReleaseUnmanagedResources(true).
 */
using System;
using Autodesk.Revit.Proxy.DB;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Intrinsics;

namespace Autodesk.Revit.DB;
    using GeometryConversionOptionsProxy = global::Autodesk.Revit.Proxy.DB.GeometryConversionOptionsProxy;

internal class GeometryConversionOptions : IDisposable
{
	internal GeometryConversionOptionsProxy m_proxy;

	internal GeometryConversionOptions(object proxy)
	{
		// A null or mismatched argument leaves m_proxy null; disposal tolerates that, but
		// IsValidObject would dereference it.
		m_proxy = proxy as GeometryConversionOptionsProxy;
	}

	internal GeometryConversionOptions()
	{
		m_proxy = Module1.bsao();
		GC.KeepAlive(this);
	}

	protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			// Only the disposing path touches the proxy; with disposing false this method does
			// nothing beyond KeepAlive.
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

	internal GeometryConversionOptionsProxy getProxy()
	{
		return m_proxy;
	}

	internal GeometryConversionOptionsProxy getProxyAsGeometryConversionOptionsProxy()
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
