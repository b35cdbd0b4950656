/*
 * Owns a GeolocationJsonRecordProxy that is either passed in by internal code or created by the
 * parameterless Module1.bxuh. The class keeps no other state: IsValidObject, getProxy and
 * getProxyAsGeolocationJsonRecordProxy all read m_proxy, and Dispose() disposes it by way of
 * Dispose(true) and ReleaseUnmanagedResources(true).
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Runtime.Versioning;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Geolocation;
using Autodesk.Revit.Proxy.DB.Geolocation;

namespace Autodesk.Revit.DB.Geolocation;
    using GeolocationJsonRecordProxy = global::Autodesk.Revit.Proxy.DB.Geolocation.GeolocationJsonRecordProxy;

internal class GeolocationJsonRecord : IDisposable
{
    internal GeolocationJsonRecordProxy m_proxy;

    internal GeolocationJsonRecord(object proxy)
    {
        m_proxy = proxy as GeolocationJsonRecordProxy;
    }

    /// <summary>
    /// Module1.bxuh takes no input, so every record made here starts from whatever that call
    /// returns.
    /// </summary>
    internal GeolocationJsonRecord()
    {
        m_proxy = Module1.bxuh();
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
        // The proxy is disposed only on this branch and only when the field is not null.
        if (disposing)
        {
            GeolocationJsonRecordProxy geolocationJsonRecordProxy = m_proxy;
            if (geolocationJsonRecordProxy != null)
            {
                ((IDisposable)geolocationJsonRecordProxy).Dispose();
            }
        }
        // Keeps the wrapper reachable through the release step.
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

    internal GeolocationJsonRecordProxy getProxy()
    {
        return m_proxy;
    }

    internal GeolocationJsonRecordProxy getProxyAsGeolocationJsonRecordProxy()
    {
        return m_proxy;
    }

    /// <summary>
    /// True releases the proxy and suppresses finalization; false runs
    /// ReleaseUnmanagedResources(false), which disposes nothing.
    /// </summary>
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
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
