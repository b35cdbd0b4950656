using System;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB {
internal class ProjectBrowserTabInfo : IDisposable
{
  //
  // Construction/Destruction
  //
  internal Autodesk.Revit.Proxy.DB.ProjectBrowserTabInfoProxy m_proxy;

  protected virtual void ReleaseUnmanagedResources( bool disposing)
  {
    if( disposing)
    {
      if( m_proxy != null)
      {
        m_proxy.Dispose();
      }
    }
    GC.KeepAlive(this);
  }

  internal ProjectBrowserTabInfo(object proxy)
  {
    m_proxy = proxy as Autodesk.Revit.Proxy.DB.ProjectBrowserTabInfoProxy;
  }

     internal ProjectBrowserTabInfo() :
    this(
                 new Autodesk.Revit.Proxy.DB.ProjectBrowserTabInfoProxy(
)
 )
   {
    GC.KeepAlive(this);
   }

  /// <summary>
  /// True if the referenced object is valid and still exists, false if the object is an invalid reference.
  /// </summary>
  public bool IsValidObject
  {
    get
    {
      bool retVal = m_proxy.IsValidObject;
      GC.KeepAlive(this);
      return retVal;
    }
  }

  //
  // override_Class
  //
  internal Autodesk.Revit.Proxy.DB.ProjectBrowserTabInfoProxy getProxy()
  {
    return m_proxy;
  }

  internal Autodesk.Revit.Proxy.DB.ProjectBrowserTabInfoProxy getProxyAsProjectBrowserTabInfoProxy()
  {
    return m_proxy;
  }

  //
  // Disposer
  //
  /// <summary> Finalizer </summary>
  ~ProjectBrowserTabInfo()
  {
    Dispose(false);
  }

  protected virtual void Dispose(bool disposing)
  {
    if (disposing)
    {
      ReleaseUnmanagedResources(true);
      System.GC.SuppressFinalize(this);
    }
    else
    {
      ReleaseUnmanagedResources(false);
    }
  }

  ///<summary>
  ///Disposes of all resources used by this object.
  ///</summary>
  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }
}

}
