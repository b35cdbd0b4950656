/*
 * Internal IDisposable holder of one IFCConfigurationUpgradeDataProxy. The proxy is either created
 * through InteropHelpers by the parameterless constructor or adopted from internal code.
 * IsValidObject asks that proxy, the two internal getters return it, and Dispose(true) disposes it
 * through ReleaseUnmanagedResources.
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

  /// <summary>
/// Provides the IFC configuration upgrade data. 
/// </summary>
internal class IFCConfigurationUpgradeData: IDisposable
{
  internal global::Autodesk.Revit.Proxy.DB.IFCConfigurationUpgradeDataProxy m_proxy;

  /// <summary>
  /// The as-cast leaves m_proxy null for null or wrongly typed input.
  /// </summary>
  internal IFCConfigurationUpgradeData(Object proxy)
  {
    m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.IFCConfigurationUpgradeDataProxy;
  }
  

  internal IFCConfigurationUpgradeData()
  {
    m_proxy = InteropHelpers.CreateIFCConfigurationUpgradeDataProxy();
    
    
  
    
    // Keeps this object reachable until the proxy from the helper call has been stored.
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
  /// Disposes the proxy only when disposing is true and the proxy is not null. The false path frees
  /// nothing.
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
  /// Throws NullReferenceException if m_proxy is null, since it is read unchecked.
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
  internal global::Autodesk.Revit.Proxy.DB.IFCConfigurationUpgradeDataProxy getProxy() 
  {
    return m_proxy; 
  }
  
  internal global::Autodesk.Revit.Proxy.DB.IFCConfigurationUpgradeDataProxy getProxyAsIFCConfigurationUpgradeDataProxy() 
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
    /// Each call disposes the same proxy again, because m_proxy keeps its value after release.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
  
   
  GC.SuppressFinalize(this);
  GC.KeepAlive(this);
    }
}
}
