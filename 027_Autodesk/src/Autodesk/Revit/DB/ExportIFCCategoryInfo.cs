/*
 * Holds one proxy for the IFC export settings of a category behind an IDisposable class. The
 * public constructors get that proxy from InteropHelpers, either from an export flag plus entity,
 * predefined type, user-defined type and presentation layer strings, or with no values. The
 * internal constructor adopts a proxy that is passed in. IsValidObject and the internal getters
 * all read the same m_proxy, and Dispose releases it through ReleaseUnmanagedResources(true).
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

public class ExportIFCCategoryInfo: IDisposable
{
  internal global::Autodesk.Revit.Proxy.DB.ExportIFCCategoryInfoProxy m_proxy;

  /// <summary>
  /// Uses an as-cast, so a null or differently typed argument leaves m_proxy null instead of
  /// throwing.
  /// </summary>
  internal ExportIFCCategoryInfo(Object proxy)
  {
    m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.ExportIFCCategoryInfoProxy;
  }
  

  /// <summary>
  /// All five values go unchanged to InteropHelpers, and the bool is marshalled as one byte.
  /// </summary>
  public ExportIFCCategoryInfo([MarshalAs(UnmanagedType.U1)] System.Boolean ifcExportFlag, System.String ifcEntityName, System.String ifcPredefinedType, System.String ifcUserDefinedType, System.String ifcPresentationLayerName)
  {
    m_proxy = InteropHelpers.CreateExportIFCCategoryInfoProxy(ifcExportFlag, ifcEntityName, ifcPredefinedType, ifcUserDefinedType, ifcPresentationLayerName);
    
    
  
    
    GC.KeepAlive(this);
  }
  

  public ExportIFCCategoryInfo()
  {
    m_proxy = InteropHelpers.CreateExportIFCCategoryInfoProxy();
    
    
  
    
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
  /// The proxy is released only when disposing is true. With false nothing is freed, and the method
  /// only keeps this object reachable until it ends.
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
  /// m_proxy is read without a null check, so a wrapper whose proxy is null throws
  /// NullReferenceException here.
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
  internal global::Autodesk.Revit.Proxy.DB.ExportIFCCategoryInfoProxy getProxy() 
  {
    return m_proxy; 
  }
  
  internal global::Autodesk.Revit.Proxy.DB.ExportIFCCategoryInfoProxy getProxyAsExportIFCCategoryInfoProxy() 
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
    /// m_proxy is not cleared, so each further call hands the same proxy to its Dispose again.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
  
   
  GC.SuppressFinalize(this);
  GC.KeepAlive(this);
    }
}
}
