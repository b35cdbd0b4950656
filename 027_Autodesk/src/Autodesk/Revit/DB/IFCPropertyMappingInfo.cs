/*
 * Holds one IFCPropertyMappingInfoProxy behind an IDisposable class. The public constructors get
 * it from InteropHelpers, either from an export flag, an IFC property name, an ElementId and a
 * property name, or from no values. The internal constructor adopts an existing proxy.
 * IsValidObject reads the proxy, the internal getters return it, and Dispose disposes it.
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

public class IFCPropertyMappingInfo: IDisposable
{
  internal global::Autodesk.Revit.Proxy.DB.IFCPropertyMappingInfoProxy m_proxy;

  /// <summary>
  /// The as-cast gives a null m_proxy for null or other-typed input, without throwing.
  /// </summary>
  internal IFCPropertyMappingInfo(Object proxy)
  {
    m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.IFCPropertyMappingInfoProxy;
  }
  

  /// <summary>
  /// The four values are forwarded as given, and exportFlag crosses as a one-byte bool.
  /// </summary>
  public IFCPropertyMappingInfo([MarshalAs(UnmanagedType.U1)] System.Boolean exportFlag, System.String ifcPropertyName, Autodesk.Revit.DB.ElementId revitPropertyId, System.String revitPropertyName)
  {
    m_proxy = InteropHelpers.CreateIFCPropertyMappingInfoProxy(exportFlag, ifcPropertyName, revitPropertyId, revitPropertyName);
    
    
  
    
    GC.KeepAlive(this);
  }
  

  public IFCPropertyMappingInfo()
  {
    m_proxy = InteropHelpers.CreateIFCPropertyMappingInfoProxy();
    
    
  
    
    GC.KeepAlive(this);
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
  /// Only the disposing path disposes the proxy, and it skips null. With false no resource is
  /// freed.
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
  /// A null m_proxy makes this getter throw NullReferenceException, as nothing checks it first.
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
  internal global::Autodesk.Revit.Proxy.DB.IFCPropertyMappingInfoProxy getProxy() 
  {
    return m_proxy; 
  }
  
  internal global::Autodesk.Revit.Proxy.DB.IFCPropertyMappingInfoProxy getProxyAsIFCPropertyMappingInfoProxy() 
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
    /// The proxy is not cleared after release, so repeated calls dispose it again.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
  
   
  GC.SuppressFinalize(this);
  GC.KeepAlive(this);
    }
}
}
