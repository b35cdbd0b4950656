/*
 * Wraps a CYVEVIAAnalyticalModelDataProxy that is handed in through the internal constructor, and
 * passes validity checks and disposal through to it. Dispose() goes to Dispose(true), which runs
 * ReleaseUnmanagedResources(true) and so disposes the proxy. A false flag releases nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Analysis;

/// <summary>
/// CYVEVIA analytical model data; it owns its native proxy and frees it on Dispose.
/// </summary>
public class CYVEVIAAnalyticalModelData : IDisposable
{
  internal Autodesk.Revit.Proxy.DB.Analysis.CYVEVIAAnalyticalModelDataProxy m_proxy;

  /// <summary>
  /// An argument of any other type leaves m_proxy null, and IsValidObject then throws
  /// NullReferenceException.
  /// </summary>
  internal CYVEVIAAnalyticalModelData(object proxy)
  {
    this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Analysis.CYVEVIAAnalyticalModelDataProxy;
  }

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void ReleaseOnFinalize() => this.ReleaseUnmanagedResources(false);

  protected virtual void ReleaseUnmanagedResources(
    [MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing && this.m_proxy != null)
      this.m_proxy.Dispose();
    // Keeps this wrapper reachable until the proxy call has returned.
    GC.KeepAlive((object) this);
  }

  public bool IsValidObject
  {
    [return: MarshalAs(UnmanagedType.U1)] get
    {
      int isValidObject = this.m_proxy.IsValidObject ? 1 : 0;
      GC.KeepAlive((object) this);
      return isValidObject != 0;
    }
  }

  internal Autodesk.Revit.Proxy.DB.Analysis.CYVEVIAAnalyticalModelDataProxy getProxy()
  {
    return this.m_proxy;
  }

  internal Autodesk.Revit.Proxy.DB.Analysis.CYVEVIAAnalyticalModelDataProxy getProxyAsCYVEVIAAnalyticalModelDataProxy()
  {
    return this.m_proxy;
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }
    else
    {
      this.ReleaseUnmanagedResources(false);
    }
  }

  /// <summary>
  /// m_proxy is not cleared, so every further call disposes the proxy again.
  /// </summary>
  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
