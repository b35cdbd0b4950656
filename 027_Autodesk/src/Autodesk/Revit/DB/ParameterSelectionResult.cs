using System;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using ParameterSelectionResultProxy = global::Autodesk.Revit.Proxy.DB.ParameterSelectionResultProxy;
  /// <summary>
  /// Wrapper of ParameterSelectionResultProxy
  /// </summary>
  internal class ParameterSelectionResult : global::System.IDisposable
  {
    /// <summary>
    /// This wrapper owns the proxy in every case, including one passed in from outside, because
    /// Dispose releases it whatever its origin.
    /// </summary>
    internal ParameterSelectionResultProxy m_proxy;

    internal ParameterSelectionResult(object proxy)
    {
      // Any other object type leaves m_proxy null, and IsValidObject would then throw.
      m_proxy = proxy as ParameterSelectionResultProxy;
    }
    internal ParameterSelectionResult(IList<ForgeSchemaClosure> closureArr)
    {
      // This builds a new native result from the closures. The list is passed straight to the
      // proxy constructor.
      m_proxy = new ParameterSelectionResultProxy(closureArr);
      GC.KeepAlive(this);
    }
    internal ParameterSelectionResult()
    {
      // This creates an empty result, which the wrapper owns and releases on Dispose.
      m_proxy = new ParameterSelectionResultProxy();
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Release unmanaged resources.
    /// </summary>
    public void Dispose()
    {
      ReleaseUnmanagedResources(true);
      System.GC.SuppressFinalize(this);
    }

    ~ParameterSelectionResult()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Release unmanaged resources for internal use only.
    /// </summary>
    /// <param name="disposing">True for a call by IDispose, false otherwise.</param>
    protected virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        if (m_proxy != null)
        {
          // The proxy is freed only on an explicit Dispose. The finalizer skips it because the
          // proxy may already be finalized.
          m_proxy.Dispose();
        }
      }
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Test IsValidObject on the ParameterSelectionResult instance
    /// </summary>
    public bool IsValidObject
    {
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // This throws if m_proxy is null. The check runs against the native object.
        var ret = m_proxy.IsValidObject;
        GC.KeepAlive(this);
        return ret;
      }
    }

    /// <summary>For internal use only.</summary>
    internal ParameterSelectionResultProxy getProxy()
    {
      return m_proxy;
    }

    /// <summary>For internal use only.</summary>
    internal ParameterSelectionResultProxy getProxyAsParameterSelectionResultProxy()
    {
      return m_proxy;
    }
  }
}
