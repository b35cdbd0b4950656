
/*
 * Wraps a FabricationNetworkChangeService proxy so managed code can hold it and release it. A
 * wrapper gets its proxy in one of two ways: it adopts an existing proxy object, or it asks the
 * bwpy factory to make one for a document. IsValidObject and the two internal getters read that
 * same field. Release happens only on the path Dispose() to Dispose(true) to DisposeManaged to
 * ReleaseUnmanagedResources(true), because ReleaseUnmanagedResources(false) only calls
 * GC.KeepAlive.
 */
namespace Autodesk.Revit.DB.Fabrication
{
  using System;

  /// <summary>
  /// Provides changes to a fabrication network of a document.
  /// </summary>
  public class FabricationNetworkChangeService : System.IDisposable
  {
    /// <summary>
    /// Shared by every member; the wrapper disposes this proxy but never sets the field back to
    /// null.
    /// </summary>
    internal global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationNetworkChangeServiceProxy m_proxy;

    internal FabricationNetworkChangeService(object proxy)
    {
      // The as cast yields null instead of throwing when proxy is another type;
      // ReleaseUnmanagedResources tolerates a null field, but IsValidObject does not check for
      // one.
      this.m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationNetworkChangeServiceProxy;
    }

    /// <summary>
    /// constructor
    /// </summary>
    public FabricationNetworkChangeService(Autodesk.Revit.DB.Document document)
    {
      this.m_proxy = Autodesk.Revit.Proxy.NS000012.HE007399.HE002454.bwpy(document);
      // GC.KeepAlive keeps this wrapper reachable until the proxy returned by bwpy has been
      // stored.
      System.GC.KeepAlive(this);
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
// The field is copied to a local and null-checked, so a wrapper without a proxy disposes nothing
// here.
global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationNetworkChangeServiceProxy temp1 = m_proxy;
if (temp1 != null)
{
((System.IDisposable) temp1).Dispose();
}
      }
      System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Returns whether this FabricationNetworkChangeService object is valid.
    /// Certain types of objects are only valid so long as other resources exist
    /// and remain unmodified.
    /// </summary>
    public bool IsValidObject
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // The proxy's flag is cast to bool, and the KeepAlive below holds the wrapper alive until
        // the proxy call has returned.
        bool result = (bool) m_proxy.IsValidObject;
        System.GC.KeepAlive((object) this);
        return result;
      }
    }

internal global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationNetworkChangeServiceProxy getProxy()
{
  return this.m_proxy;
}

internal global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationNetworkChangeServiceProxy getProxyAsFabricationNetworkChangeServiceProxy()
{
  return this.m_proxy;
}

#region IDisposable Implementation

    /// <summary>
    /// Dispose(bool disposeManagedResources)
    /// </summary>
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposeManagedResources)
    {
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
