/*
 * Owns a FormaTriangleMeshProxy that comes from the caller, from copying another mesh, or from XYZ
 * points and integer triangle entries, the last two through Module1.bxai.
 * FormaRoadPolylineClampGroup and FormaTriangleMeshArr take instances of this class as constructor
 * input. Disposing releases the proxy through ReleaseUnmanagedResources(true) when the field is
 * not null.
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
    using FormaTriangleMeshProxy = global::Autodesk.Revit.Proxy.DB.FormaTriangleMeshProxy;

internal class FormaTriangleMesh : IDisposable
{
    internal FormaTriangleMeshProxy m_proxy;

    internal FormaTriangleMesh(object proxy)
    {
        m_proxy = proxy as FormaTriangleMeshProxy;
    }

    /// <summary>
    /// The source mesh goes to Module1.bxai as a whole; its own proxy is neither read nor disposed
    /// here.
    /// </summary>
    internal FormaTriangleMesh(FormaTriangleMesh other)
    {
        m_proxy = Module1.bxai(other);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Same Module1.bxai name as the copy constructor, chosen by the argument types; the lists are
    /// passed unchanged.
    /// </summary>
    internal FormaTriangleMesh(IList<XYZ> points, IList<int> triangles)
    {
        m_proxy = Module1.bxai(points, triangles);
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
            FormaTriangleMeshProxy formaTriangleMeshProxy = m_proxy;
            if (formaTriangleMeshProxy != null)
            {
                ((IDisposable)formaTriangleMeshProxy).Dispose();
            }
        }
        GC.KeepAlive(this);
    }

    public bool IsValidObject
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            // The validity answer comes only from the proxy.
            bool isValidObject = m_proxy.IsValidObject;
            GC.KeepAlive(this);
            return isValidObject;
        }
    }

    internal FormaTriangleMeshProxy getProxy()
    {
        return m_proxy;
    }

    internal FormaTriangleMeshProxy getProxyAsFormaTriangleMeshProxy()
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

    /// <summary>
    /// Repeated calls dispose the same proxy again, because nothing clears m_proxy.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
