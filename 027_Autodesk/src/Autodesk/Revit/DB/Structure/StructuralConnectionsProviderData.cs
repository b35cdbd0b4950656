/*
 * Owns a StructuralConnectionsProviderDataProxy, passed to the internal object constructor or made
 * by Module1.ccem from a Document and an ElementId or with no arguments. Dispose() goes through
 * Dispose(true) and ReleaseOnDispose to ReleaseUnmanagedResources(true), which disposes the proxy
 * when it is set. Dispose(false) goes through ReleaseOnFinalize and frees nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure;

internal class StructuralConnectionsProviderData : IDisposable
{
  internal Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionsProviderDataProxy m_proxy;

  internal StructuralConnectionsProviderData(object proxy)
  {
    this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionsProviderDataProxy;
  }

  /// <summary>
  /// document and connectionId reach Module1.ccem without any check by this class.
  /// </summary>
  internal StructuralConnectionsProviderData(Document document, ElementId connectionId)
  {
    this.m_proxy = Module1.ccem(document, connectionId);
    // Keeps this object reachable until the new proxy is stored.
    GC.KeepAlive((object) this);
  }

  internal StructuralConnectionsProviderData()
  {
    this.m_proxy = Module1.ccem();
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
    if (disposing && this.m_proxy != null)
      this.m_proxy.Dispose();
    GC.KeepAlive((object) this);
  }

  public bool IsValidObject
  {
    [return: MarshalAs(UnmanagedType.U1)] get
    {
      // Throws NullReferenceException when m_proxy is null, as it is after a mismatched proxy
      // argument.
      int isValidObject = this.m_proxy.IsValidObject ? 1 : 0;
      GC.KeepAlive((object) this);
      return isValidObject != 0;
    }
  }

  internal Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionsProviderDataProxy getProxy()
  {
    return this.m_proxy;
  }

  internal Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionsProviderDataProxy getProxyAsStructuralConnectionsProviderDataProxy()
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

  /// <summary>
  /// Each call reaches m_proxy.Dispose again, because the field is never cleared.
  /// </summary>
  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
