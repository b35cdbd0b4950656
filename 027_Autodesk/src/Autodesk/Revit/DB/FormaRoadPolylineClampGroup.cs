/*
 * Owns a FormaRoadPolylineClampGroupProxy that is passed in, copied from another group through
 * Module1.bwzw, or built by Module1.bwzw from nested UV lists and a FormaTriangleMesh. Dispose()
 * runs Dispose(true), then ReleaseUnmanagedResources(true), which disposes the held proxy if it is
 * not null. IsValidObject and both getProxy methods read the same m_proxy field, and disposal does
 * not clear it.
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
    using FormaRoadPolylineClampGroupProxy = global::Autodesk.Revit.Proxy.DB.FormaRoadPolylineClampGroupProxy;

internal class FormaRoadPolylineClampGroup : IDisposable
{
    internal FormaRoadPolylineClampGroupProxy m_proxy;

    internal FormaRoadPolylineClampGroup(object proxy)
    {
        m_proxy = proxy as FormaRoadPolylineClampGroupProxy;
    }

    /// <summary>
    /// The other group is passed whole to Module1.bwzw; this constructor reads none of its fields
    /// itself.
    /// </summary>
    internal FormaRoadPolylineClampGroup(FormaRoadPolylineClampGroup other)
    {
        m_proxy = Module1.bwzw(other);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The nested UV lists and the mesh go to Module1.bwzw unchanged; no checks are made here.
    /// </summary>
    internal FormaRoadPolylineClampGroup(IList<IList<UV>> polylines, FormaTriangleMesh mesh)
    {
        m_proxy = Module1.bwzw(polylines, mesh);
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
        if (disposing)
        {
            // Copied to a local before the null check, then disposed through the IDisposable
            // interface.
            FormaRoadPolylineClampGroupProxy formaRoadPolylineClampGroupProxy = m_proxy;
            if (formaRoadPolylineClampGroupProxy != null)
            {
                ((IDisposable)formaRoadPolylineClampGroupProxy).Dispose();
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

    internal FormaRoadPolylineClampGroupProxy getProxy()
    {
        return m_proxy;
    }

    internal FormaRoadPolylineClampGroupProxy getProxyAsFormaRoadPolylineClampGroupProxy()
    {
        return m_proxy;
    }

    /// <summary>
    /// True releases the proxy and suppresses finalization; false calls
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
