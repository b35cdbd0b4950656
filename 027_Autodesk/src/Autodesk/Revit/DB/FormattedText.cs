/*
 * Public wrapper that owns a FormattedTextProxy, built by Module1.bxar from a plain string or with
 * no arguments, or taken from an existing proxy by internal code. Public callers reach the proxy
 * only through IsValidObject; the internal getProxy methods return it to other wrapper code.
 * Dispose() disposes the proxy via Dispose(true) and ReleaseUnmanagedResources(true).
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Runtime.Versioning;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using FormattedTextProxy = global::Autodesk.Revit.Proxy.DB.FormattedTextProxy;

public class FormattedText : IDisposable
{
    internal FormattedTextProxy m_proxy;

    internal FormattedText(object proxy)
    {
        m_proxy = proxy as FormattedTextProxy;
    }

    /// <summary>
    /// The string goes to Module1.bxar unchanged; no null or empty check is made here.
    /// </summary>
    public FormattedText(string plainText)
    {
        m_proxy = Module1.bxar(plainText);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Uses the parameterless Module1.bxar overload.
    /// </summary>
    public FormattedText()
    {
        m_proxy = Module1.bxar();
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
        // Only the disposing path disposes the proxy, and a null field is skipped.
        if (disposing)
        {
            FormattedTextProxy formattedTextProxy = m_proxy;
            if (formattedTextProxy != null)
            {
                ((IDisposable)formattedTextProxy).Dispose();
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

    internal FormattedTextProxy getProxy()
    {
        return m_proxy;
    }

    internal FormattedTextProxy getProxyAsFormattedTextProxy()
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
    /// Leaves m_proxy set, so IsValidObject still asks the disposed proxy afterward.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
