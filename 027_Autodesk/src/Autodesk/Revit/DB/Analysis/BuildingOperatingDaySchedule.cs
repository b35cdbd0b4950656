/*
 * Ties the BuildingOperatingDaySchedule element to its BuildingOperatingDayScheduleProxy. The
 * proxy is passed to Element and read back typed.
 */
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.DB.Analysis
{
    using BuildingOperatingDayScheduleProxy = global::Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingDayScheduleProxy;
    public partial class BuildingOperatingDaySchedule : Element
    {
        /// <summary>
        /// An object of any other type reaches the base constructor as null.
        /// </summary>
        internal BuildingOperatingDaySchedule(object proxy) : base(proxy as BuildingOperatingDayScheduleProxy) { }
        internal BuildingOperatingDayScheduleProxy getProxyAsBuildingOperatingDayScheduleProxy() { return getProxy() as BuildingOperatingDayScheduleProxy; }
    }
}
