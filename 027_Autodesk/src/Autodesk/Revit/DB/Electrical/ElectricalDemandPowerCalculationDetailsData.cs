/*
 * Wraps a native demand power calculation details object through a proxy and releases it with the
 * dispose pattern. The wrapper is built only from a proxy passed in by other code. Dispose() calls
 * Dispose(true), which runs ReleaseUnmanagedResources(true) to dispose the proxy; the false path
 * releases nothing and only keeps the wrapper alive.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.Electrical;
using DotNetKeeperStub;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Electrical
{
    using ElectricalDemandPowerCalculationDetailsDataProxy = global::Autodesk.Revit.Proxy.ElectricalDemandPowerCalculationDetailsDataProxy;
  /// <summary>
  ///   Represents the details of electrical demand power calculations
  /// </summary>
  internal class ElectricalDemandPowerCalculationDetailsData : IDisposable
  {
    internal ElectricalDemandPowerCalculationDetailsDataProxy m_proxy;

    internal ElectricalDemandPowerCalculationDetailsData(object proxy)
    {
      // The as cast leaves m_proxy null when the argument is null or some other type.
      this.m_proxy = proxy as ElectricalDemandPowerCalculationDetailsDataProxy;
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
        ElectricalDemandPowerCalculationDetailsDataProxy proxy = this.m_proxy;
        // Only the disposing path touches the proxy, and a null proxy is skipped rather than
        // dereferenced.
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
        // Reads m_proxy with no null check, so the wrapper must hold a proxy.
        bool isValidObject = this.m_proxy.IsValidObject;
        GC.KeepAlive((object) this);
        return isValidObject;
      }
    }

    internal ElectricalDemandPowerCalculationDetailsDataProxy getProxy() => this.m_proxy;

    internal ElectricalDemandPowerCalculationDetailsDataProxy getProxyAsElectricalDemandPowerCalculationDetailsDataProxy()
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
      // Keeps the wrapper reachable until the dispose calls above have returned.
      GC.KeepAlive((object) this);
    }
  }
}
