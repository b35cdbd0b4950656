/*
 * Two disposable wrappers share one lifetime scheme. Each holds a native object through a proxy
 * and reports its liveness through IsValidObject. Each frees the proxy only on the disposing path.
 * AlignmentCell can only wrap a proxy handed to it. AlignmentServiceData can also create a default
 * native instance itself through ModuleProxy.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Infrastructure;

namespace Autodesk.Revit.DB.Infrastructure {
    using AlignmentCellProxy = global::Autodesk.Revit.Proxy.DB.AlignmentCellProxy;
    using AlignmentServiceDataProxy = global::Autodesk.Revit.Proxy.DB.Infrastructure.AlignmentServiceDataProxy;
internal class AlignmentCell : IDisposable
{
  /// <summary>
  /// This is null when the constructor argument is not an AlignmentCellProxy.
  /// </summary>
  internal AlignmentCellProxy m_proxy;

  internal AlignmentCell(object proxy) => this.m_proxy = proxy as AlignmentCellProxy;

  private void DisposeExplicitly()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void DisposeFromFinalizer() => this.ReleaseUnmanagedResources(false);

  /// <summary>
  /// Disposing true frees a non-null proxy. False frees nothing, so a cell that is never disposed
  /// keeps its proxy until the runtime collects it.
  /// </summary>
  protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      AlignmentCellProxy m_proxy = this.m_proxy;
      if (m_proxy != null)
        m_proxy.Dispose();
    }
    GC.KeepAlive((object) this);
  }

  public bool IsValidObject
  {
    [return: MarshalAs(UnmanagedType.U1)] get
    {
      // A null proxy throws here. The read happens before KeepAlive so this wrapper stays
      // reachable during the native check.
      int isValidObject = this.m_proxy.IsValidObject ? 1 : 0;
      GC.KeepAlive((object) this);
      return isValidObject != 0;
    }
  }

  internal AlignmentCellProxy getProxy() => this.m_proxy;

  internal AlignmentCellProxy getProxyAsAlignmentCellProxy() => this.m_proxy;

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

  /// <summary>
  /// This wrapper mirrors AlignmentCell but adds a constructor that creates its own native object.
  /// </summary>
  internal class AlignmentServiceData : IDisposable
  {
    internal AlignmentServiceDataProxy m_proxy;

    internal AlignmentServiceData(object proxy) => this.m_proxy = proxy as AlignmentServiceDataProxy;

    /// <summary>
    /// The new wrapper owns the default native object, so the caller must dispose it like any other
    /// instance.
    /// </summary>
    internal AlignmentServiceData()
    {
      // KeepAlive holds the wrapper until the native creation call has returned its proxy.
      this.m_proxy = ModuleProxy.createDefault_AlignmentServiceData();
      GC.KeepAlive((object) this);
    }

    private void DisposeExplicitly()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private void DisposeFromFinalizer() => this.ReleaseUnmanagedResources(false);

    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        AlignmentServiceDataProxy m_proxy = this.m_proxy;
        if (m_proxy != null)
          m_proxy.Dispose();
      }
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

    internal AlignmentServiceDataProxy getProxy() => this.m_proxy;

    internal AlignmentServiceDataProxy getProxyAsAlignmentServiceDataProxy() => this.m_proxy;

    /// <summary>
    /// Explicit disposal frees the proxy and suppresses finalization. The false path releases
    /// nothing.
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
}
