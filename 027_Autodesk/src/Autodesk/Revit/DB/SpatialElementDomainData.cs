/*
 * Holds a proxy for spatial element domain data and releases it through the dispose pattern;
 * ElectricalLoadAreaData derives from it and shares its m_proxy. There is no public constructor,
 * so instances come from proxies passed in by other code. Dispose(true) disposes the proxy via
 * DisposeManaged; Dispose(false) only keeps the wrapper alive.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    using SpatialElementDomainDataProxy = global::Autodesk.Revit.Proxy.SpatialElementDomainDataProxy;
  /// <exclude />
  public class SpatialElementDomainData : IDisposable
  {
    internal SpatialElementDomainDataProxy m_proxy;

    internal SpatialElementDomainData(object proxy)
    {
      // Derived classes pass their own proxy here; the as cast stores null if it is not a
      // SpatialElementDomainDataProxy.
      this.m_proxy = proxy as SpatialElementDomainDataProxy;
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
        SpatialElementDomainDataProxy proxy = this.m_proxy;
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
        // Needs m_proxy to be non-null, as there is no check.
        bool isValidObject = this.m_proxy.IsValidObject;
        GC.KeepAlive((object) this);
        return isValidObject;
      }
    }

    internal SpatialElementDomainDataProxy getProxy() => this.m_proxy;

    internal SpatialElementDomainDataProxy getProxyAsSpatialElementDomainDataProxy()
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
