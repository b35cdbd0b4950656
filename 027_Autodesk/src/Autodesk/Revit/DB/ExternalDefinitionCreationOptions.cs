using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using ExternalDefinitionCreationOptionsProxy = global::Autodesk.Revit.Proxy.DB.ExternalDefinitionCreationOptionsProxy;

/// <summary>
/// Provides options for creating new external parameter definitions.
/// </summary>
[SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
#nullable enable
public partial class ExternalDefinitionCreationOptions : IDisposable
{
    /// <summary>
    /// Null when the object given is not an ExternalDefinitionCreationOptionsProxy, because the
    /// "as" cast yields null instead of throwing.
    /// </summary>
    internal ExternalDefinitionCreationOptionsProxy m_proxy;

    internal ExternalDefinitionCreationOptions(object proxy)
    {
        m_proxy = proxy as ExternalDefinitionCreationOptionsProxy;
    }

    /// <summary>
    /// Creates an options class for creating a new external parameter definition, with a specified name and data type.
    /// </summary>
    /// <param name="name">The name for the parameter to be created.</param>
    /// <param name="dataType">The data type for the parameter to be created.</param>
    public ExternalDefinitionCreationOptions(string name, ForgeTypeId dataType)
    {
        // The name and data type go into the native options object when it is created.
        m_proxy = Module1.bvtg(name, dataType);
        // Keeps this wrapper alive until the proxy field has been assigned.
        GC.KeepAlive(this);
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
        // Only explicit disposal releases the proxy; the finalizer path must not touch another
        // finalizable object.
        if (disposing)
        {
            ExternalDefinitionCreationOptionsProxy m_proxy = this.m_proxy;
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
    internal ExternalDefinitionCreationOptionsProxy getProxy()
    {
        return m_proxy;
    }

    internal ExternalDefinitionCreationOptionsProxy getProxyAsExternalDefinitionCreationOptionsProxy()
    {
        return m_proxy;
    }

    public void Dispose()
    {
        // Runs the full release and then stops finalization, so the proxy is released only once.
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
