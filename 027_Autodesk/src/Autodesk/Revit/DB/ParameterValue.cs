using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using ParameterValueProxy = global::Autodesk.Revit.Proxy.DB.ParameterValueProxy;

/// <summary>
/// Base class of parameter values.
/// </summary>
[SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
#nullable enable
public class ParameterValue : IDisposable
{
    /// <summary>
    /// Null when the object given is not a ParameterValueProxy; each subclass narrows the stored
    /// proxy to its own type.
    /// </summary>
    internal ParameterValueProxy m_proxy;

    internal ParameterValue(object proxy)
    {
        m_proxy = proxy as ParameterValueProxy;
    }

    /// <summary>
    /// disposing is true for an explicit Dispose and false when called from a finalizer.
    /// </summary>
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
        // Repeats the suppression done in Dispose(), so a call that comes only through this path
        // still skips finalization.
        GC.SuppressFinalize(this);
    }

    private void ReleaseFromFinalizer()
    {
        ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Releases all resources used by this object.
    /// </summary>
    /// <remarks>
    /// This is also called from the finalizer. Releases unmanaged resources and optionally releases managed resources.
    /// </remarks>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Disposing the proxy from the finalizer path is unsafe, because the proxy may already be
        // finalized.
        if (disposing)
        {
            ParameterValueProxy m_proxy = this.m_proxy;
            if (m_proxy != (object)null)
            {
                ((IDisposable)m_proxy).Dispose();
            }
        }
        // Keeps this wrapper reachable until release finishes, so it is not collected while the
        // proxy is still in use.
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Checks if the object is valid.
    /// </summary>
    /// <returns>True if the object is valid.</returns>
    public bool IsValidObject
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            // Throws NullReferenceException when the proxy is null; after Dispose the value comes
            // from the disposed proxy.
            bool isValidObject = m_proxy.IsValidObject;
            GC.KeepAlive(this);
            return isValidObject;
        }
    }

    /// <summary>
    /// Provides access to internal proxy object (SWIG) to extend the API functionality.
    /// </summary>
    internal ParameterValueProxy getProxy()
    {
        return m_proxy;
    }

    internal ParameterValueProxy getProxyAsParameterValueProxy()
    {
        return m_proxy;
    }

    public void Dispose()
    {
        // Subclasses take part in disposal by overriding the virtual Dispose(bool) or
        // ReleaseUnmanagedResources.
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
