/*
 * Owns a FormaRoadRegionsProxy, either passed in or built by Module1.bxac from a list of UV loops
 * and a list of integer region starts. Disposal goes from Dispose() to Dispose(true) to
 * ReleaseUnmanagedResources(true), which disposes the proxy only when the field is not null.
 * IsValidObject asks the proxy directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Runtime.Versioning;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using FormaRoadRegionsProxy = global::Autodesk.Revit.Proxy.DB.FormaRoadRegionsProxy;

internal class FormaRoadRegions : IDisposable
{
    internal FormaRoadRegionsProxy m_proxy;

    internal FormaRoadRegions(object proxy)
    {
        m_proxy = proxy as FormaRoadRegionsProxy;
    }

    /// <summary>
    /// Both lists go to Module1.bxac as given; this constructor does not check their lengths or the
    /// start values.
    /// </summary>
    internal FormaRoadRegions(IList<IList<UV>> loops, IList<int> regionStarts)
    {
        m_proxy = Module1.bxac(loops, regionStarts);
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
        // Only a true flag reaches the proxy's Dispose; a false flag leaves the proxy alone.
        if (disposing)
        {
            FormaRoadRegionsProxy formaRoadRegionsProxy = m_proxy;
            if (formaRoadRegionsProxy != null)
            {
                ((IDisposable)formaRoadRegionsProxy).Dispose();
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
            // Keeps this wrapper reachable until the proxy has answered.
            GC.KeepAlive(this);
            return isValidObject;
        }
    }

    internal FormaRoadRegionsProxy getProxy()
    {
        return m_proxy;
    }

    internal FormaRoadRegionsProxy getProxyAsFormaRoadRegionsProxy()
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
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
