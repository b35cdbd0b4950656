using System;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB {
//
//  class IParamDefExternalButtonValueProviderProxy
//
internal partial class IParamDefExternalButtonValueProviderProxy : IParamDefExternalButtonValueProvider, IDisposable
{
  //
  // Construction/Destruction
  //
  private Autodesk.Revit.Proxy.DB.IParamDefExternalButtonValueProviderNativeWrapper m_proxy;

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

  internal IParamDefExternalButtonValueProviderProxy(object pNativeWrapper)
  {
    m_proxy = pNativeWrapper as Autodesk.Revit.Proxy.DB.IParamDefExternalButtonValueProviderNativeWrapper;
  }

  //
  // override_Class
  //
  internal Autodesk.Revit.Proxy.DB.IParamDefExternalButtonValueProviderNativeWrapper getProxy()
  {
    return m_proxy;
  }

  internal Autodesk.Revit.Proxy.DB.IParamDefExternalButtonValueProviderNativeWrapper getProxyAsIParamDefExternalButtonValueProviderBase()
  {
    return m_proxy;
  }

  //
  // Disposer
  //
  /// <summary> Finalizer </summary>
  ~IParamDefExternalButtonValueProviderProxy()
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
