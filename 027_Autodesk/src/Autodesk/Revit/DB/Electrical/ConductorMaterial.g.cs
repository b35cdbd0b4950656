using System;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.Electrical {
//
//  class ConductorMaterial
//
/// <summary>
/// ConductorMaterial is an auxiliary class. It defines a type of material from which the conductor is made.
/// </summary>
/// <remarks>
/// ConductorMaterial is an auxiliary class. It defines a type of material from which the conductor is made.
/// </remarks>
public class ConductorMaterial : IDisposable
{
  //
  // Construction/Destruction
  //
  internal Autodesk.Revit.Proxy.DB.Electrical.ConductorMaterialProxy m_proxy;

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

  internal ConductorMaterial(object proxy)
  {
    m_proxy = proxy as Autodesk.Revit.Proxy.DB.Electrical.ConductorMaterialProxy;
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
  internal Autodesk.Revit.Proxy.DB.Electrical.ConductorMaterialProxy getProxy()
  {
    return m_proxy;
  }

  internal Autodesk.Revit.Proxy.DB.Electrical.ConductorMaterialProxy getProxyAsConductorMaterialProxy()
  {
    return m_proxy;
  }

  //
  // Disposer
  //
  /// <summary> Finalizer </summary>
  ~ConductorMaterial()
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
