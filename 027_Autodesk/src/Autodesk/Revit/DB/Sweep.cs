using System;
using System.Runtime.InteropServices;

using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using SweepProxy = global::Autodesk.Revit.Proxy.DB.SweepProxy;
  /// <summary>
  /// This class represents an element in a Revit model that is made up of a Revit 2D profile (or series of them) that are swept along a path.
  /// </summary>
  public partial class Sweep : GenericForm
  {
    /// <summary>
    /// Enable the trajectory path to be divided at the end points of elements.
    /// </summary>
    public bool IsTrajectorySegmentationEnabled
    { 
      [param: MarshalAs(UnmanagedType.U1)]
      set
      { 
        // The parameter may be absent on this element, so a missing parameter is reported as an
        // invalid operation rather than a null dereference.
        Parameter p = get_Parameter(BuiltInParameter.SWEEP_TRAJ_SEGMENTED);
        if (null == p)
        {
          string msg = "Cannot get the BuiltInParameter SWEEP_TRAJ_SEGMENTED.";
          throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APISweep.cpp", 146, "Autodesk::Revit::DB::Sweep::IsTrajectorySegmentationEnabled::set"), msg);
        }
        // The parameter stores an integer flag, so true becomes 1 and false becomes 0.
        int setVal = ( value == true ) ? 1 : 0; 
        if (!p.Set(setVal))
        {
          string msg = "Parameter setting failed.";
          throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APISweep.cpp", 149, "Autodesk::Revit::DB::Sweep::IsTrajectorySegmentationEnabled::set"), msg);
        }
        // Keeps this wrapper reachable until the native parameter work has finished.
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal SweepProxy getProxyAsSweepProxy()
    {
      // Returns null when the proxy is not a SweepProxy.
      return getProxy() as SweepProxy;
    }
  }
}
