/*
 * Holds a CYVEVIAAnalyticalNodeProxy received from the internal constructor, reports its
 * IsValidObject and disposes it. The public Dispose() runs Dispose(true), which calls
 * ReleaseUnmanagedResources(true). Only with that true flag does m_proxy.Dispose run, and a null
 * proxy is skipped.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Analysis;

/// <summary>
/// CYVEVIA analytical node data, not an Element; this wrapper owns its proxy directly.
/// </summary>
public class CYVEVIAAnalyticalNode : IDisposable
{
  internal Autodesk.Revit.Proxy.DB.Analysis.CYVEVIAAnalyticalNodeProxy m_proxy;

  internal CYVEVIAAnalyticalNode(object proxy)
  {
    // The as-cast gives null for a proxy of another type. After that, IsValidObject throws
    // NullReferenceException while Dispose does nothing.
    this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Analysis.CYVEVIAAnalyticalNodeProxy;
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
    GC.KeepAlive((object) this);
  }

  public bool IsValidObject
  {
    [return: MarshalAs(UnmanagedType.U1)] get
    {
      // The bool is carried through an int of 1 or 0 and compared with 0, so the result equals the
      // proxy's flag.
      int isValidObject = this.m_proxy.IsValidObject ? 1 : 0;
      GC.KeepAlive((object) this);
      return isValidObject != 0;
    }
  }

  internal Autodesk.Revit.Proxy.DB.Analysis.CYVEVIAAnalyticalNodeProxy getProxy()
  {
    return this.m_proxy;
  }

  internal Autodesk.Revit.Proxy.DB.Analysis.CYVEVIAAnalyticalNodeProxy getProxyAsCYVEVIAAnalyticalNodeProxy()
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

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
