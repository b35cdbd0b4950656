/*
 * Wraps one IFCBuiltInCategoryKeyProxy behind an IDisposable class that has no public constructor,
 * so instances come only from internal code that hands over a proxy. IsValidObject forwards to
 * that proxy, the internal getters return it, and Dispose disposes it.
 */
namespace Autodesk.Revit.DB
{
  using System;

  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  using Autodesk.Revit;
  using Autodesk.Revit.Attributes;
  using Autodesk.Revit.DB;
  using Autodesk.Revit.DB.Events;
  using Autodesk.Revit.DB.ExtensibleStorage;
  using Autodesk.Revit.DB.ExternalService;
  using Autodesk.Revit.UI;
  using Autodesk.Revit.UI.Events;
  using Autodesk.Revit.UI.Selection;

public class IFCBuiltInCategoryKey: IDisposable
{
  internal global::Autodesk.Revit.Proxy.DB.IFCBuiltInCategoryKeyProxy m_proxy;

  /// <summary>
  /// A null or mismatched argument leaves m_proxy null because of the as-cast.
  /// </summary>
  internal IFCBuiltInCategoryKey(Object proxy)
  {
    m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.IFCBuiltInCategoryKeyProxy;
  }
  

  private void ReleaseOnDispose()
  {
    ReleaseUnmanagedResources(true);
    GC.SuppressFinalize(this);
  }

  private void ReleaseOnFinalize()
  {
    ReleaseUnmanagedResources(false);
  }

  /// <summary>
  /// With disposing false nothing is released. With true, the proxy is disposed if one is present.
  /// </summary>
  protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing == true)
    {
      var proxy = m_proxy;
      if (proxy != null)
      {
        proxy.Dispose();
      }
      
    }
    
    
  
    
    
      
  
    GC.KeepAlive(this);
  }

  /// <summary>
  /// No null check comes before the read, so a null m_proxy raises NullReferenceException.
  /// </summary>
  public bool IsValidObject
  {
    [return: MarshalAs(UnmanagedType.U1)] 
    get
    {
      var returnSetValue = m_proxy.IsValidObject;
  
      GC.KeepAlive(this);
      
      return returnSetValue;
    }
  }

  
  #region "Internal API only"
  internal global::Autodesk.Revit.Proxy.DB.IFCBuiltInCategoryKeyProxy getProxy() 
  {
    return m_proxy; 
  }
  
  internal global::Autodesk.Revit.Proxy.DB.IFCBuiltInCategoryKeyProxy getProxyAsIFCBuiltInCategoryKeyProxy() 
  { 
    return m_proxy; 
  }
  #endregion
  
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }


    /// <summary>
    /// Dispose(true) does the release, and the KeepAlive holds this object reachable through that
    /// work.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
  
   
  GC.SuppressFinalize(this);
  GC.KeepAlive(this);
    }
}
}
