/*
 * Holds a WallPlacementPostProcessingServiceDataProxy, handed in by the internal object
 * constructor or obtained from Module1.cdpj by the parameterless one. Dispose() calls
 * Dispose(true), which calls ReleaseOnDispose, which calls ReleaseUnmanagedResources(true) and so
 * m_proxy.Dispose. Dispose(false) goes through ReleaseOnFinalize to
 * ReleaseUnmanagedResources(false), which disposes nothing.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB.ExternalService;

namespace Autodesk.Revit.DB.Architecture;

internal class WallPlacementPostProcessingServiceData : 
  global::Autodesk.Revit.DB.ExternalService.IExternalData,
  IDisposable
{
  internal Autodesk.Revit.Proxy.DB.Architecture.WallPlacementPostProcessingServiceDataProxy m_proxy;

  internal WallPlacementPostProcessingServiceData(object proxy)
  {
    // A proxy of any other type is stored as null. Dispose then skips it, but IsValidObject throws
    // NullReferenceException.
    this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Architecture.WallPlacementPostProcessingServiceDataProxy;
  }

  internal WallPlacementPostProcessingServiceData()
  {
    this.m_proxy = Module1.cdpj();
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
    // Because disposing is checked first, a false call never touches the proxy, even when one is
    // set.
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

  internal Autodesk.Revit.Proxy.DB.Architecture.WallPlacementPostProcessingServiceDataProxy getProxy()
  {
    return this.m_proxy;
  }

  internal Autodesk.Revit.Proxy.DB.Architecture.WallPlacementPostProcessingServiceDataProxy getProxyAsWallPlacementPostProcessingServiceDataProxy()
  {
    return this.m_proxy;
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.ReleaseOnDispose();
    }
    else
    {
      this.ReleaseOnFinalize();
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
