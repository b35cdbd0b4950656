/*
 * Wraps a FabricationRodInfoProxy that is received only through the internal constructor. The
 * wrapper reads validity from the proxy and exposes it to internal code through getProxy and
 * getProxyAsFabricationRodInfoProxy. It disposes the proxy only when Dispose(true) reaches
 * ReleaseUnmanagedResources(true). GC.KeepAlive at the end of each member keeps the wrapper
 * reachable until its proxy work is done.
 */
using Module1 = Autodesk.Revit.Proxy.NS000012.HE007399.HE002454;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Provides operations and information for a fabrication hanger's rod info.
  /// </summary>
  public class FabricationRodInfo : System.IDisposable
  {
    internal Autodesk.Revit.Proxy.DB.FabricationRodInfoProxy m_proxy;

    internal FabricationRodInfo(object proxy)
    {
      // When proxy is not a FabricationRodInfoProxy, the as cast stores null rather than throwing.
      this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.FabricationRodInfoProxy;
    }

    private void DisposeManaged()
    {
      // This is the only caller that passes true, so it is the path on which the proxy is actually
      // disposed.
      this.ReleaseUnmanagedResources(true);
      System.GC.SuppressFinalize((object) this);
    }

    private void DisposeUnmanaged()
    {
      this.ReleaseUnmanagedResources(false);
    }

    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
// The null check lets a wrapper whose cast failed be disposed without error.
Autodesk.Revit.Proxy.DB.FabricationRodInfoProxy temp1 = m_proxy;
if (temp1 != null)
{
((System.IDisposable) temp1).Dispose();
}
      }
      System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Returns whether this FabricationRodInfo object is valid.
    /// Certain types of objects are only valid so long as other resources exist
    /// and remain unmodified.
    /// </summary>
    public bool IsValidObject
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // There is no guard against a null field here, so the proxy must have been stored.
        bool result = (bool) m_proxy.IsValidObject;
        System.GC.KeepAlive((object) this);
        return result;
      }
    }

internal Autodesk.Revit.Proxy.DB.FabricationRodInfoProxy getProxy()
{
  // Both getters return the identical field, with no cast or copy.
  return this.m_proxy;
}

internal Autodesk.Revit.Proxy.DB.FabricationRodInfoProxy getProxyAsFabricationRodInfoProxy()
{
  return this.m_proxy;
}

#region IDisposable Implementation

    /// <summary>
    /// Dispose(bool disposeManagedResources)
    /// </summary>
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposeManagedResources)
    {
      // Any value other than true takes the unmanaged branch, which disposes nothing.
      if (disposeManagedResources == true)
      {
        DisposeManaged();
      }
      else
      {
        DisposeUnmanaged();
      }
    }

    /// <summary>
    /// Dispose()
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }

    #endregion //IDisposable Implementation
  }
}
