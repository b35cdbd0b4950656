using Module1 = Autodesk.Revit.Proxy.NS000012.HE007399.HE002454;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Provides operations and additional information for a part hosted for another part.
  /// </summary>
  public class FabricationHostedInfo : System.IDisposable
  {
    /// <summary>
    /// Proxy this wrapper forwards to. It is null when the constructor cast fails.
    /// </summary>
    internal Autodesk.Revit.Proxy.DB.FabricationHostedInfoProxy m_proxy;

    internal FabricationHostedInfo(object proxy)
    {
      // The "as" cast yields null instead of throwing for objects that are not a
      // FabricationHostedInfoProxy.
      this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.FabricationHostedInfoProxy;
    }

    private void DisposeManaged()
    {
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
// Reads the field once so the check and the Dispose call act on one reference.
Autodesk.Revit.Proxy.DB.FabricationHostedInfoProxy temp1 = m_proxy;
if (temp1 != null)
{
((System.IDisposable) temp1).Dispose();
}
      }
      // Keeps the wrapper reachable until the release is complete.
      System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Returns whether this FabricationHostedInfo object is valid.
    /// Certain types of objects are only valid so long as other resources exist
    /// and remain unmodified.
    /// </summary>
    public bool IsValidObject
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // Throws NullReferenceException if m_proxy is null.
        bool result = (bool) m_proxy.IsValidObject;
        // Prevents collection of the wrapper while the proxy call runs.
        System.GC.KeepAlive((object) this);
        return result;
      }
    }

internal Autodesk.Revit.Proxy.DB.FabricationHostedInfoProxy getProxy()
{
  return this.m_proxy;
}

internal Autodesk.Revit.Proxy.DB.FabricationHostedInfoProxy getProxyAsFabricationHostedInfoProxy()
{
  return this.m_proxy;
}

#region IDisposable Implementation

    /// <summary>
    /// Dispose(bool disposeManagedResources)
    /// </summary>
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposeManagedResources)
    {
      // Only true disposes the proxy. False reaches ReleaseUnmanagedResources(false), which
      // releases nothing.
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
      // Disposing twice calls Dispose on the same proxy again, because the field is never cleared.
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }

    #endregion //IDisposable Implementation
  }
}
