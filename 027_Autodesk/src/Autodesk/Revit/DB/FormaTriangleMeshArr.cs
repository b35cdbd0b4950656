/*
 * Owns a FormaTriangleMeshArrProxy, taken from the caller or built by Module1.bxaf from a list of
 * FormaTriangleMesh objects. The held proxy is the only state: IsValidObject asks it, both
 * getProxy methods return it, and Dispose() disposes it through Dispose(true) and
 * ReleaseUnmanagedResources(true).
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
    using FormaTriangleMeshArrProxy = global::Autodesk.Revit.Proxy.DB.FormaTriangleMeshArrProxy;

internal class FormaTriangleMeshArr : IDisposable
{
    internal FormaTriangleMeshArrProxy m_proxy;

    internal FormaTriangleMeshArr(object proxy)
    {
        m_proxy = proxy as FormaTriangleMeshArrProxy;
    }

    /// <summary>
    /// The list goes to Module1.bxaf as given; this wrapper does not dispose the meshes in it,
    /// either here or when it is disposed itself.
    /// </summary>
    internal FormaTriangleMeshArr(IList<FormaTriangleMesh> meshes)
    {
        m_proxy = Module1.bxaf(meshes);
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
        // A false flag skips this branch, so the proxy is released only on the disposing path.
        if (disposing)
        {
            FormaTriangleMeshArrProxy formaTriangleMeshArrProxy = m_proxy;
            if (formaTriangleMeshArrProxy != null)
            {
                ((IDisposable)formaTriangleMeshArrProxy).Dispose();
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

    internal FormaTriangleMeshArrProxy getProxy()
    {
        return m_proxy;
    }

    internal FormaTriangleMeshArrProxy getProxyAsFormaTriangleMeshArrProxy()
    {
        return m_proxy;
    }

    /// <summary>
    /// True releases the proxy and also suppresses finalization; false only runs the non-disposing
    /// release.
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
