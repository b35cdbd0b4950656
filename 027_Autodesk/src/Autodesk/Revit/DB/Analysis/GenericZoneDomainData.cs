/*
 * Holds a GenericZoneDomainDataProxy and exposes it through IDisposable. Dispose() calls
 * Dispose(true), which calls ReleaseUnmanagedResources(true); that step disposes the held proxy
 * when it is not null. IsValidObject takes its answer straight from the proxy, and both getProxy
 * methods return the same field.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Runtime.Versioning;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.DB.Analysis;
    using GenericZoneDomainDataProxy = global::Autodesk.Revit.Proxy.DB.Analysis.GenericZoneDomainDataProxy;

public partial class GenericZoneDomainData : IDisposable
{
    /// <summary>
    /// Set only by the constructor; null if the constructor was given an object of another type.
    /// </summary>
    internal GenericZoneDomainDataProxy m_proxy;

    internal GenericZoneDomainData(object proxy)
    {
        m_proxy = proxy as GenericZoneDomainDataProxy;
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
        // With disposing false nothing is released here; only the call with true disposes the
        // proxy.
        if (disposing)
        {
            GenericZoneDomainDataProxy genericZoneDomainDataProxy = m_proxy;
            if (genericZoneDomainDataProxy != null)
            {
                ((IDisposable)genericZoneDomainDataProxy).Dispose();
            }
        }
        // Keeps this wrapper reachable until the release step has finished.
        GC.KeepAlive(this);
    }

    public bool IsValidObject
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            // The answer comes from the proxy, not from any state kept in this wrapper.
            bool isValidObject = m_proxy.IsValidObject;
            GC.KeepAlive(this);
            return isValidObject;
        }
    }

    internal GenericZoneDomainDataProxy getProxy()
    {
        return m_proxy;
    }

    internal GenericZoneDomainDataProxy getProxyAsGenericZoneDomainDataProxy()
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
