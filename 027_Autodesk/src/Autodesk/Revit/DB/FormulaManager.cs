/*
 * Public wrapper around a FormulaManagerProxy. It has no public constructor, so instances come
 * only from internal code passing an existing proxy. IsValidObject forwards to the proxy, and
 * Dispose() disposes the proxy through Dispose(true) and ReleaseUnmanagedResources(true).
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Runtime.Versioning;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using FormulaManagerProxy = global::Autodesk.Revit.Proxy.DB.FormulaManagerProxy;

public class FormulaManager : IDisposable
{
    internal FormulaManagerProxy m_proxy;

    /// <summary>
    /// An object of any other type leaves m_proxy null.
    /// </summary>
    internal FormulaManager(object proxy)
    {
        m_proxy = proxy as FormulaManagerProxy;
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
        // With disposing false the proxy is skipped entirely, and only GC.KeepAlive runs.
        if (disposing)
        {
            FormulaManagerProxy formulaManagerProxy = m_proxy;
            if (formulaManagerProxy != null)
            {
                ((IDisposable)formulaManagerProxy).Dispose();
            }
        }
        GC.KeepAlive(this);
    }

    public bool IsValidObject
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            // No state of this wrapper takes part; the result is the proxy's own.
            bool isValidObject = m_proxy.IsValidObject;
            GC.KeepAlive(this);
            return isValidObject;
        }
    }

    internal FormulaManagerProxy getProxy()
    {
        return m_proxy;
    }

    internal FormulaManagerProxy getProxyAsFormulaManagerProxy()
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
    /// The proxy's Dispose runs on every call here, as m_proxy is never cleared.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
