// Stands in for the CAD host's display type of a schedule column (Autodesk.Revit.DB.ScheduleField).
namespace Autodesk.Revit.DB
{
    public partial class ScheduleField
    {
        public ScheduleFieldDisplayType DisplayType { get; set; }
    }
}
