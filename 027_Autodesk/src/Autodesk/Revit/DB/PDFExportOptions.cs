/*
 * Wraps native PDF export options in a proxy and releases it with the dispose pattern. The public
 * constructor gets a new proxy from APIFactory.cacb, while the internal one adopts a proxy passed
 * in. Dispose(true) goes through DisposeManaged to dispose the proxy; Dispose(false) goes through
 * DisposeUnmanaged and disposes nothing.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using DotNetKeeperStub;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    using PDFExportOptionsProxy = global::Autodesk.Revit.Proxy.PDFExportOptionsProxy;
  /// <exclude />
  public class PDFExportOptions : IDisposable
  {
    internal PDFExportOptionsProxy m_proxy;

    internal PDFExportOptions(object proxy)
    {
      // The as cast stores null for a null or mismatched argument.
      this.m_proxy = proxy as PDFExportOptionsProxy;
    }

    /// <exclude />
    public PDFExportOptions()
    {
      this.m_proxy = APIFactory.cacb();
      GC.KeepAlive((object) this);
    }

    private void DisposeManaged()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private void DisposeUnmanaged()
    {
      this.ReleaseUnmanagedResources(false);
    }

    /// <exclude />
    protected virtual void ReleaseUnmanagedResources(bool disposing)
    {
      if (disposing)
      {
        PDFExportOptionsProxy proxy = this.m_proxy;
        // A null proxy is skipped rather than dereferenced.
        if (proxy != null)
          proxy.Dispose();
      }
      GC.KeepAlive((object) this);
    }

    /// <exclude />
    public bool IsValidObject
    {
      get
      {
        // Reads m_proxy with no null check, so it needs a proxy present.
        bool isValidObject = this.m_proxy.IsValidObject;
        GC.KeepAlive((object) this);
        return isValidObject;
      }
    }

    internal PDFExportOptionsProxy getProxy() => this.m_proxy;

    internal PDFExportOptionsProxy getProxyAsPDFExportOptionsProxy()
    {
      return this.m_proxy;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.DisposeManaged();
      }
      else
      {
        this.DisposeUnmanaged();
      }
    }

    /// <exclude />
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
      GC.KeepAlive((object) this);
    }
  }
}
