/*
 * Owns an ImagePlacementOptionsProxy, taken from the internal constructor or created by
 * Module1.byip, either from a location and a BoxPlacement or with no arguments. It disposes the
 * proxy through Dispose(true) and ReleaseUnmanagedResources(true).
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB;
    using BoxPlacement = global::Autodesk.Revit.Enums.BoxPlacement;

public class ImagePlacementOptions : IDisposable
{
  internal Autodesk.Revit.Proxy.DB.ImagePlacementOptionsProxy m_proxy;

  internal ImagePlacementOptions(object proxy)
  {
    this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.ImagePlacementOptionsProxy;
  }

  /// <summary>
  /// location and placementPoint are passed on to Module1.byip as given; this class does not check
  /// them.
  /// </summary>
  public ImagePlacementOptions(XYZ location, BoxPlacement placementPoint)
  {
    this.m_proxy = Module1.byip(location, placementPoint);
    // Keeps the new object reachable until the proxy has been stored.
    GC.KeepAlive((object) this);
  }

  public ImagePlacementOptions()
  {
    this.m_proxy = Module1.byip();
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
    // Only the disposing path releases the proxy. A null m_proxy, left by a mismatched argument to
    // the internal constructor, is skipped.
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

  internal Autodesk.Revit.Proxy.DB.ImagePlacementOptionsProxy getProxy()
  {
    return this.m_proxy;
  }

  internal Autodesk.Revit.Proxy.DB.ImagePlacementOptionsProxy getProxyAsImagePlacementOptionsProxy()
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
  /// The field is not reset, so calling Dispose twice reaches m_proxy.Dispose twice.
  /// </summary>
  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
