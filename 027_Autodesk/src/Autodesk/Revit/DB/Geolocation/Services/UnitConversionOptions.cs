/*
 * Owns a UnitConversionOptionsProxy, named by its full namespace, that is either passed in or
 * created by the parameterless Module1.cdiq. Dispose(bool) routes through DisposeManaged or
 * DisposeUnmanaged, which in turn call ReleaseUnmanagedResources with true or false.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Runtime.Versioning;

namespace Autodesk.Revit.DB.Geolocation.Services;

internal class UnitConversionOptions : IDisposable
{
    internal Autodesk.Revit.Proxy.DB.Geolocation.Services.UnitConversionOptionsProxy m_proxy;

    internal UnitConversionOptions(object proxy)
    {
        m_proxy = proxy as Autodesk.Revit.Proxy.DB.Geolocation.Services.UnitConversionOptionsProxy;
    }

    internal UnitConversionOptions()
    {
        m_proxy = Module1.cdiq();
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

    /// <summary>
    /// A null m_proxy is skipped, so disposing a wrapper built from a non-matching object disposes
    /// no proxy.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Autodesk.Revit.Proxy.DB.Geolocation.Services.UnitConversionOptionsProxy unitConversionOptionsProxy = m_proxy;
            if (unitConversionOptionsProxy != null)
            {
                ((IDisposable)unitConversionOptionsProxy).Dispose();
            }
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

    internal Autodesk.Revit.Proxy.DB.Geolocation.Services.UnitConversionOptionsProxy getProxy()
    {
        return m_proxy;
    }

    internal Autodesk.Revit.Proxy.DB.Geolocation.Services.UnitConversionOptionsProxy getProxyAsUnitConversionOptionsProxy()
    {
        return m_proxy;
    }

    /// <summary>
    /// For Dispose(), Dispose(true) calls DisposeManaged, which calls
    /// ReleaseUnmanagedResources(true) to dispose the proxy and then GC.SuppressFinalize; Dispose()
    /// then suppresses finalization and keeps this alive.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            DisposeManaged();
            return;
        }

        // The false path ends in ReleaseUnmanagedResources(false), which leaves the proxy
        // undisposed.
        DisposeUnmanaged();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
