using System;

using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.DB.Analysis
{
    using BuildingOperatingYearScheduleProxy = global::Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingYearScheduleProxy;
  /// <summary>
  /// Represents a building operating year schedule used for thermal load and space condition analysis.
  /// </summary>
  public partial class BuildingOperatingYearSchedule : Element
  {
    /// <summary>
    /// The Element base receives null when the object is not a BuildingOperatingYearScheduleProxy.
    /// </summary>
    internal BuildingOperatingYearSchedule(Object proxy) : base(proxy as BuildingOperatingYearScheduleProxy)
    {
    }


    /// <summary>
    /// Returns null if the base holds a proxy of another type.
    /// </summary>
    internal BuildingOperatingYearScheduleProxy getProxyAsBuildingOperatingYearScheduleProxy()
    {
      return getProxy() as BuildingOperatingYearScheduleProxy;
    }

 
  }
}
