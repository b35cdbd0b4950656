/*
 * Wraps a native sweep-profile proxy in a disposable managed object. The internal constructor
 * stores the proxy, and IsValidObject forwards its check to it. Dispose() goes through
 * Dispose(true) and ReleaseFromDispose to ReleaseUnmanagedResources(true), which disposes the
 * proxy; the ReleaseFromFinalizer path passes false and leaves the proxy alone. GC.KeepAlive calls
 * hold the wrapper reachable until each proxy call has returned.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using SweptProfileProxy = global::Autodesk.Revit.Proxy.DB.SweptProfileProxy;

/// <summary>
/// Represents a sweep profile.
/// </summary>
[SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
#nullable enable
public class SweptProfile : IDisposable
{
    internal SweptProfileProxy m_proxy;

    internal SweptProfile(object proxy)
    {
        // An object that is not a SweptProfileProxy leaves m_proxy null; release then skips it,
        // but IsValidObject dereferences it directly.
        m_proxy = proxy as SweptProfileProxy;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            ReleaseFromDispose();
        }
        else
        {
            ReleaseFromFinalizer();
        }
    }

    private void ReleaseFromDispose()
    {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
    }

    private void ReleaseFromFinalizer()
    {
        ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Releases all resources used by this object.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            // The field is read once, so the null test and the Dispose call act on the same
            // reference.
            SweptProfileProxy m_proxy = this.m_proxy;
            if (m_proxy != (object)null)
            {
                ((IDisposable)m_proxy).Dispose();
            }
        }
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Checks if the object is valid.
    /// </summary>
    public bool IsValidObject
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool isValidObject = m_proxy.IsValidObject;
            // Keeps this wrapper reachable until the proxy call above has returned.
            GC.KeepAlive(this);
            return isValidObject;
        }
    }

    /// <summary>
    /// Provides access to internal proxy object (SWIG) to extend the API functionality.
    /// </summary>
    internal SweptProfileProxy getProxy()
    {
        return m_proxy;
    }

    internal SweptProfileProxy getProxyAsSweptProfileProxy()
    {
        return m_proxy;
    }

    public void Dispose()
    {
        Dispose(true);
        // ReleaseFromDispose has already suppressed finalization, so this repeated call changes
        // nothing.
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
