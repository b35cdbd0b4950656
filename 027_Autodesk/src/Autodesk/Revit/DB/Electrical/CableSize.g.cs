using System;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.Electrical {
//
//  class CableSize
//
/// <summary>
/// CableSize is an auxiliary data type. It represents size designation of a wire or cable.
/// </summary>
/// <remarks>
/// CableSize is an auxiliary data type. It represents size designation of a wire or cable.
/// </remarks>
public class CableSize : IDisposable
{
  //
  // Construction/Destruction
  //
  internal Autodesk.Revit.Proxy.DB.Electrical.CableSizeProxy m_proxy;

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

  internal CableSize(object proxy)
  {
    m_proxy = proxy as Autodesk.Revit.Proxy.DB.Electrical.CableSizeProxy;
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
  internal Autodesk.Revit.Proxy.DB.Electrical.CableSizeProxy getProxy()
  {
    return m_proxy;
  }

  internal Autodesk.Revit.Proxy.DB.Electrical.CableSizeProxy getProxyAsCableSizeProxy()
  {
    return m_proxy;
  }

  //
  // Disposer
  //
  /// <summary> Finalizer </summary>
  ~CableSize()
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
