/*
 * Writes a blend's bottom and top offsets through the element's built-in parameters instead of
 * through a stored field, so both properties are write-only. Each setter first looks up its
 * parameter, then writes the value, and throws InvalidOperationException if the lookup returns
 * null or if Set reports failure.
 */
using System;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{  
    using BlendProxy = global::Autodesk.Revit.Proxy.DB.BlendProxy;
  /// <summary>
  /// This class represents a Blend element in the Revit model
  /// </summary>
  public partial class Blend : GenericForm
  {
    /// <summary>
    /// set the blend bottom offset
    /// </summary>
    public double BottomOffset
    {
      set
      {
        // The bottom offset is held in the BLEND_START_PARAM parameter.
        Parameter p = get_Parameter(BuiltInParameter.BLEND_START_PARAM);
        if( null == p )
        {
          string msg = "Cannot get the BuiltInParameter BLEND_START_PARAM.";
          throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APIBlend.cpp", 82, "Autodesk::Revit::DB::Blend::BottomOffset::set"), msg);
        }
        // Set returns false rather than throwing when the write is rejected, so the result is
        // checked here.
        if( !p.Set(value) )
        {
          string msg = "Parameter setting failed.";
          throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APIBlend.cpp", 85, "Autodesk::Revit::DB::Blend::BottomOffset::set"), msg);
        }
        // Keeps this wrapper reachable until the parameter write above has finished.
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// set the blend top offset
    /// </summary>
    public double TopOffset
    {
      set
      {
        // The top offset is held in BLEND_END_PARAM; the steps match BottomOffset.
        Parameter p = get_Parameter(BuiltInParameter.BLEND_END_PARAM);
        if( null == p )
        {
          string msg = "Cannot get the BuiltInParameter BLEND_END_PARAM.";
          throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APIBlend.cpp", 99, "Autodesk::Revit::DB::Blend::TopOffset::set"), msg);
        }
        if( !p.Set(value) )
        {
          string msg = "Parameter setting failed.";
          throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APIBlend.cpp", 102, "Autodesk::Revit::DB::Blend::TopOffset::set"), msg);
        }
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal BlendProxy getProxyAsBlendProxy()
    {
      // Because of the "as" cast, this returns null rather than throwing when the proxy is not a
      // BlendProxy.
      return getProxy() as BlendProxy;
    }
  }
}
