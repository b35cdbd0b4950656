using System;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB {
//
//  class AnnotationLabelParameterFormatting
//
/// <summary>
/// Provides the settings used for formatting an annotation parameter.
/// </summary>
public class AnnotationLabelParameterFormatting : IDisposable
{
  //
  // Construction/Destruction
  //
  internal Autodesk.Revit.Proxy.DB.AnnotationLabelParameterFormattingProxy m_proxy;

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

  internal AnnotationLabelParameterFormatting(object proxy)
  {
    m_proxy = proxy as Autodesk.Revit.Proxy.DB.AnnotationLabelParameterFormattingProxy;
  }

     internal AnnotationLabelParameterFormatting(  Autodesk.Revit.DB.Document document, Autodesk.Revit.DB.InternalDefinition paramDef) :
    this(
                 new Autodesk.Revit.Proxy.DB.AnnotationLabelParameterFormattingProxy(
                 document as object,
                 paramDef as object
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
  internal Autodesk.Revit.Proxy.DB.AnnotationLabelParameterFormattingProxy getProxy()
  {
    return m_proxy;
  }

  internal Autodesk.Revit.Proxy.DB.AnnotationLabelParameterFormattingProxy getProxyAsAnnotationLabelParameterFormattingProxy()
  {
    return m_proxy;
  }

  //
  // Disposer
  //
  /// <summary> Finalizer </summary>
  ~AnnotationLabelParameterFormatting()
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
