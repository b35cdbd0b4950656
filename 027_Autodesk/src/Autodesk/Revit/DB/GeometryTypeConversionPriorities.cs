/*
 * Wraps a GeometryTypeConversionPrioritiesProxy, either cast from a supplied object or built by
 * Module1.bsal from a list of GeometryConversionTarget values. IsValidObject forwards to the
 * proxy. Dispose() runs Dispose(true), which disposes the proxy through
 * ReleaseUnmanagedResources(true), while the false path leaves it alone.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Intrinsics;

namespace Autodesk.Revit.DB;
    using GeometryTypeConversionPrioritiesProxy = global::Autodesk.Revit.Proxy.DB.GeometryTypeConversionPrioritiesProxy;

internal class GeometryTypeConversionPriorities : IDisposable
{
	internal GeometryTypeConversionPrioritiesProxy m_proxy;

	internal GeometryTypeConversionPriorities(object proxy)
	{
		m_proxy = proxy as GeometryTypeConversionPrioritiesProxy;
	}

	internal GeometryTypeConversionPriorities(IList<GeometryConversionTarget> targets)
	{
		// The targets list goes straight to Module1.bsal without any check here, so what a null or
		// empty list does depends on that call.
		m_proxy = Module1.bsal(targets);
		GC.KeepAlive(this);
	}

	protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			// The null-conditional call skips disposal when the object constructor's as-cast
			// produced null.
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
			// KeepAlive keeps this wrapper reachable until the proxy's IsValidObject has been
			// read.
			GC.KeepAlive(this);
			return isValidObject;
		}
	}

	internal GeometryTypeConversionPrioritiesProxy getProxy()
	{
		return m_proxy;
	}

	internal GeometryTypeConversionPrioritiesProxy getProxyAsGeometryTypeConversionPrioritiesProxy()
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
