/*
 * Owns a FormaRoadTriangulationResultProxy, taken from the caller or built by Module1.bwzz from a
 * list of UV vertices and a list of integer triangle entries. The proxy is the only state;
 * IsValidObject and both getProxy methods read it, and Dispose() reaches it through Dispose(true)
 * and ReleaseUnmanagedResources(true).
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
    using FormaRoadTriangulationResultProxy = global::Autodesk.Revit.Proxy.DB.FormaRoadTriangulationResultProxy;

internal class FormaRoadTriangulationResult : IDisposable
{
    /// <summary>
    /// Null when the object constructor receives anything other than a
    /// FormaRoadTriangulationResultProxy.
    /// </summary>
    internal FormaRoadTriangulationResultProxy m_proxy;

    internal FormaRoadTriangulationResult(object proxy)
    {
        m_proxy = proxy as FormaRoadTriangulationResultProxy;
    }

    /// <summary>
    /// The vertex and triangle lists are handed to Module1.bwzz unchanged; no validation happens in
    /// this class.
    /// </summary>
    internal FormaRoadTriangulationResult(IList<UV> vertices, IList<int> triangles)
    {
        m_proxy = Module1.bwzz(vertices, triangles);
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
            FormaRoadTriangulationResultProxy formaRoadTriangulationResultProxy = m_proxy;
            if (formaRoadTriangulationResultProxy != null)
            {
                ((IDisposable)formaRoadTriangulationResultProxy).Dispose();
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

    internal FormaRoadTriangulationResultProxy getProxy()
    {
        return m_proxy;
    }

    internal FormaRoadTriangulationResultProxy getProxyAsFormaRoadTriangulationResultProxy()
    {
        return m_proxy;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // True disposes the proxy; false ends in ReleaseUnmanagedResources(false), which only
        // keeps this object alive.
        if (disposing)
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
            return;
        }

        ReleaseUnmanagedResources(disposing: false);
    }

    /// <summary>
    /// A second Dispose() call reaches the proxy's Dispose again, since m_proxy is never cleared.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
