/*
 * Internal IDisposable holder of a ProjectParameterAccessProxy. It is the type that the parameter
 * server wrapper's ToProjectParameterAccess conversion fills in before calling a server. It has
 * only an internal constructor that adopts a proxy. IsValidObject forwards to that proxy, and
 * Dispose releases it. Unlike the other holders in this set, Dispose(bool) routes through
 * ReleaseOnDispose and ReleaseOnFinalize.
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
/// The object used to access parameter model data.
/// </summary>
internal class ProjectParameterAccess: IDisposable
{
  internal global::Autodesk.Revit.Proxy.DB.ProjectParameterAccessProxy m_proxy;

  /// <summary>
  /// The as-cast leaves m_proxy null for null or mismatched input.
  /// </summary>
  internal ProjectParameterAccess(Object proxy)
  {
    m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.ProjectParameterAccessProxy;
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
  /// Releases the proxy only when disposing is true and the proxy is not null.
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
  /// Throws NullReferenceException when m_proxy is null, as the read is not guarded.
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
  internal global::Autodesk.Revit.Proxy.DB.ProjectParameterAccessProxy getProxy() 
  {
    return m_proxy; 
  }
  
  internal global::Autodesk.Revit.Proxy.DB.ProjectParameterAccessProxy getProxyAsProjectParameterAccessProxy() 
  { 
    return m_proxy; 
  }
  #endregion
  
  /// <summary>
  /// True goes through ReleaseOnDispose, which releases the proxy and suppresses finalization.
  /// False goes through ReleaseOnFinalize, which releases nothing.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        ReleaseOnDispose();
      }
      else
      {
        ReleaseOnFinalize();
      }
    }


    public void Dispose()
    {
      Dispose(true);
  
   
  GC.SuppressFinalize(this);
  GC.KeepAlive(this);
    }
}
}
