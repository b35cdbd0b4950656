/*
 * Wraps one proxy that keys IFC export settings by category name, subcategory name and
 * CustomSubCategoryId, behind an IDisposable class. The public constructors build the proxy
 * through InteropHelpers from those three values or from none. The internal constructor adopts an
 * existing proxy. IsValidObject and both internal getters use that m_proxy, and Dispose(true)
 * disposes it and suppresses finalization.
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

public class ExportIFCCategoryKey: IDisposable
{
  internal global::Autodesk.Revit.Proxy.DB.ExportIFCCategoryKeyProxy m_proxy;

  /// <summary>
  /// The as-cast yields null for a null or wrongly typed object rather than throwing.
  /// </summary>
  internal ExportIFCCategoryKey(Object proxy)
  {
    m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.ExportIFCCategoryKeyProxy;
  }
  

  public ExportIFCCategoryKey(System.String categoryName, System.String subCategoryName, Autodesk.Revit.DB.CustomSubCategoryId customSubCategoryId)
  {
    // The names and the id are passed to InteropHelpers here without any checking or conversion.
    m_proxy = InteropHelpers.CreateExportIFCCategoryKeyProxy(categoryName, subCategoryName, customSubCategoryId);
    
    
  
    
    GC.KeepAlive(this);
  }
  

  public ExportIFCCategoryKey()
  {
    m_proxy = InteropHelpers.CreateExportIFCCategoryKeyProxy();
    
    
  
    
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
  /// Release happens only on the disposing path, where a null proxy is skipped. Otherwise no
  /// resource is touched.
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
  /// Throws NullReferenceException when m_proxy is null, because nothing checks it before the read.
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
  internal global::Autodesk.Revit.Proxy.DB.ExportIFCCategoryKeyProxy getProxy() 
  {
    return m_proxy; 
  }
  
  internal global::Autodesk.Revit.Proxy.DB.ExportIFCCategoryKeyProxy getProxyAsExportIFCCategoryKeyProxy() 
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
    /// Releases through Dispose(true). The KeepAlive keeps this object reachable until the release
    /// has finished.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
  
   
  GC.SuppressFinalize(this);
  GC.KeepAlive(this);
    }
}
}
