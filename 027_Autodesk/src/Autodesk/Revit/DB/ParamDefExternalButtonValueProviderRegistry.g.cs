using System;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB {
//
//  class ParamDefExternalButtonValueProviderRegistry
//
internal class ParamDefExternalButtonValueProviderRegistry : IDisposable
{
  //
  // Construction/Destruction
  //
  internal Autodesk.Revit.Proxy.DB.ParamDefExternalButtonValueProviderRegistryProxy m_proxy;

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

  internal ParamDefExternalButtonValueProviderRegistry(object proxy)
  {
    m_proxy = proxy as Autodesk.Revit.Proxy.DB.ParamDefExternalButtonValueProviderRegistryProxy;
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
  internal Autodesk.Revit.Proxy.DB.ParamDefExternalButtonValueProviderRegistryProxy getProxy()
  {
    return m_proxy;
  }

  internal Autodesk.Revit.Proxy.DB.ParamDefExternalButtonValueProviderRegistryProxy getProxyAsParamDefExternalButtonValueProviderRegistryProxy()
  {
    return m_proxy;
  }

  //
  // Disposer
  //
  /// <summary> Finalizer </summary>
  ~ParamDefExternalButtonValueProviderRegistry()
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

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }
}

}
