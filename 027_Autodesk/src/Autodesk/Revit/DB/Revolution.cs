using System;

using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using RevolutionProxy = global::Autodesk.Revit.Proxy.DB.RevolutionProxy;
  /// <summary>
  /// This class represents a Revit element created by rotating (sweeping) a planar 
  /// profile around an axis of revolution.
  /// </summary>
  public partial class Revolution : GenericForm
  {
    /// <summary>
    /// Set the start angle of a revolution.
    /// </summary>
    public double StartAngle
    {
      set
      {
        // The start angle is written through this built-in parameter, in whatever units it
        // expects.
        Parameter p = get_Parameter(BuiltInParameter.REVOLUTION_START_ANGLE);
        // A missing parameter throws InvalidOperationException.
        if (null == p)
        {
          string msg = "Cannot get the BuiltInParameter REVOLUTION_START_ANGLE.";
          throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APIRevolution.cpp", 69, "Autodesk::Revit::DB::Revolution::StartAngle::set"), msg);
        }
        // A refused angle throws, so the stored angle is never left unchanged without notice.
        if (!p.Set(value))
        {
          string msg = "Parameter setting failed.";
          throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APIRevolution.cpp", 72, "Autodesk::Revit::DB::Revolution::StartAngle::set"), msg);
        }
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Set the end angle of a revolution.
    /// </summary>
    public double EndAngle
    {
      set
      {
        // The end angle is set independently of the start angle.
        Parameter p = get_Parameter(BuiltInParameter.REVOLUTION_END_ANGLE);
        if (null == p)
        {
          string msg = "Cannot get the BuiltInParameter REVOLUTION_END_ANGLE.";
          throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APIRevolution.cpp", 85, "Autodesk::Revit::DB::Revolution::EndAngle::set"), msg);
        }
        // A refused angle throws and leaves the previous end angle in place.
        if (!p.Set(value))
        {
          string msg = "Parameter setting failed.";
          throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APIRevolution.cpp", 88, "Autodesk::Revit::DB::Revolution::EndAngle::set"), msg);
        }
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal RevolutionProxy getProxyAsRevolutionProxy()
    {
      // Returns null when the proxy is not a RevolutionProxy.
      return getProxy() as RevolutionProxy;
    }
  }
}
