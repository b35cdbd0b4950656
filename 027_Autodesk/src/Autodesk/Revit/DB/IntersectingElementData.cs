/*
 * Holds an IntersectingElementDataProxy received through the internal constructor, its only
 * constructor, and passes IsValidObject and disposal through to it.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB;

public class IntersectingElementData : IDisposable
{
  internal Autodesk.Revit.Proxy.DB.IntersectingElementDataProxy m_proxy;

  internal IntersectingElementData(object proxy)
  {
    // This is an as-cast, so an argument of any other type, or null, leaves m_proxy null.
    this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.IntersectingElementDataProxy;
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
    // Keeps this wrapper reachable until the proxy's Dispose has returned.
    GC.KeepAlive((object) this);
  }

  public bool IsValidObject
  {
    [return: MarshalAs(UnmanagedType.U1)] get
    {
      // With m_proxy null, this line throws NullReferenceException.
      int isValidObject = this.m_proxy.IsValidObject ? 1 : 0;
      GC.KeepAlive((object) this);
      return isValidObject != 0;
    }
  }

  /// <summary>
  /// getProxy and getProxyAsIntersectingElementDataProxy return the same field.
  /// </summary>
  internal Autodesk.Revit.Proxy.DB.IntersectingElementDataProxy getProxy()
  {
    return this.m_proxy;
  }

  internal Autodesk.Revit.Proxy.DB.IntersectingElementDataProxy getProxyAsIntersectingElementDataProxy()
  {
    return this.m_proxy;
  }

  /// <summary>
  /// Dispose(true) disposes the proxy and calls GC.SuppressFinalize. Dispose(false) runs
  /// ReleaseUnmanagedResources(false), which frees nothing.
  /// </summary>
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
