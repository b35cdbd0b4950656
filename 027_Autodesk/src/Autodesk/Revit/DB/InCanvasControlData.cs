/*
 * Owns an InCanvasControlDataProxy that arrives through the internal constructor or is created by
 * Module1.byju from an image path, with or without an XYZ position. Dispose() leads to
 * ReleaseUnmanagedResources(true), which disposes that proxy when it is not null.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB;

public class InCanvasControlData : IDisposable
{
  internal Autodesk.Revit.Proxy.DB.InCanvasControlDataProxy m_proxy;

  internal InCanvasControlData(object proxy)
  {
    this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.InCanvasControlDataProxy;
  }

  /// <summary>
  /// imagePath and position are forwarded to Module1.byju unchanged; this class does not check
  /// them.
  /// </summary>
  public InCanvasControlData(string imagePath, XYZ position)
  {
    this.m_proxy = Module1.byju(imagePath, position);
    // Keeps this object reachable until the new proxy is stored.
    GC.KeepAlive((object) this);
  }

  public InCanvasControlData(string imagePath)
  {
    this.m_proxy = Module1.byju(imagePath);
    GC.KeepAlive((object) this);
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
    // With disposing false nothing is released, so only the Dispose() path frees the proxy.
    if (disposing && this.m_proxy != null)
      this.m_proxy.Dispose();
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

  internal Autodesk.Revit.Proxy.DB.InCanvasControlDataProxy getProxy() => this.m_proxy;

  internal Autodesk.Revit.Proxy.DB.InCanvasControlDataProxy getProxyAsInCanvasControlDataProxy()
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
  /// m_proxy stays set after disposal, so each call disposes the same proxy again.
  /// </summary>
  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
