/*
 * Wraps an ImportIFCOptionsProxy that can only come in through the internal constructor, exposes
 * its validity and frees it when Dispose() runs.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB;

public class ImportIFCOptions : IDisposable
{
  internal Autodesk.Revit.Proxy.DB.ImportIFCOptionsProxy m_proxy;

  internal ImportIFCOptions(object proxy)
  {
    // A proxy of another type is stored as null, and IsValidObject then throws
    // NullReferenceException.
    this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.ImportIFCOptionsProxy;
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
      // Reading the flag into an int of 1 or 0 and comparing it with zero returns the proxy's own
      // value.
      int isValidObject = this.m_proxy.IsValidObject ? 1 : 0;
      GC.KeepAlive((object) this);
      return isValidObject != 0;
    }
  }

  internal Autodesk.Revit.Proxy.DB.ImportIFCOptionsProxy getProxy() => this.m_proxy;

  internal Autodesk.Revit.Proxy.DB.ImportIFCOptionsProxy getProxyAsImportIFCOptionsProxy()
  {
    return this.m_proxy;
  }

  /// <summary>
  /// Both branches reach ReleaseUnmanagedResources, but only the true flag disposes the proxy; the
  /// false branch frees nothing.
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
