/*
 * Wraps a native list of electrical load classifications in a proxy whose lifetime follows the
 * dispose pattern. Instances come only from proxies passed in by other code, and IsValidObject
 * forwards to that proxy. Dispose() calls Dispose(true), which disposes the proxy through
 * ReleaseUnmanagedResources(true); Dispose(false) disposes nothing and only keeps the wrapper
 * alive.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.Electrical;
using DotNetKeeperStub;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Electrical
{
    using ElectricalLoadClassificationsDataProxy = global::Autodesk.Revit.Proxy.ElectricalLoadClassificationsDataProxy;
  /// <summary>
  ///   Represents the list electrical load classifications attached to a spatialElement
  ///   This object is used through ElectricalLoadAreaData and ElectricalLoadSpaceData to get information about Load Areas or load spaces.
  /// </summary>
  internal class ElectricalLoadClassificationsData : IDisposable
  {
    internal ElectricalLoadClassificationsDataProxy m_proxy;

    internal ElectricalLoadClassificationsData(object proxy)
    {
      // A null argument or one of another type leaves m_proxy null.
      this.m_proxy = proxy as ElectricalLoadClassificationsDataProxy;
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
      // With disposing false the proxy is left alone; a null proxy is also skipped.
      if (disposing)
      {
        ElectricalLoadClassificationsDataProxy proxy = this.m_proxy;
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
        // Needs a non-null m_proxy, as there is no null check here.
        bool isValidObject = this.m_proxy.IsValidObject;
        GC.KeepAlive((object) this);
        return isValidObject;
      }
    }

    internal ElectricalLoadClassificationsDataProxy getProxy() => this.m_proxy;

    internal ElectricalLoadClassificationsDataProxy getProxyAsElectricalLoadClassificationsDataProxy()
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

    /// <exclude />
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
      // Keeps this wrapper reachable until the dispose calls above return.
      GC.KeepAlive((object) this);
    }
  }
}
