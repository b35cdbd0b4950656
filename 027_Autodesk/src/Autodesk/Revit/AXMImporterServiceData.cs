/*
 * Wraps an AXMImporterServiceDataProxy so callers can check whether it is valid and release it
 * through IDisposable. Construction only stores the proxy. Dispose() runs Dispose(true), which
 * calls ReleaseUnmanagedResources(true), and only that path disposes the proxy; the false path
 * leaves it alone.
 */
using System;
using Autodesk.Revit.Proxy;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Intrinsics;

namespace Autodesk.Revit;
    using AXMImporterServiceDataProxy = global::Autodesk.Revit.Proxy.AXMImporterServiceDataProxy;

internal class AXMImporterServiceData : IDisposable
{
	internal AXMImporterServiceDataProxy m_proxy;

	internal AXMImporterServiceData(object proxy)
	{
		// The as-cast leaves m_proxy null when proxy is null or of another type, and IsValidObject
		// needs a non-null proxy to read from.
		m_proxy = proxy as AXMImporterServiceDataProxy;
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

	internal AXMImporterServiceDataProxy getProxy()
	{
		return m_proxy;
	}

	internal AXMImporterServiceDataProxy getProxyAsAXMImporterServiceDataProxy()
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
