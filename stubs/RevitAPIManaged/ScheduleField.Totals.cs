// Stands in for the CAD host's totals of a schedule column (Autodesk.Revit.DB.ScheduleField, the
// 2016 API): a column can be totalled unless the host marked it otherwise.
namespace Autodesk.Revit.DB
{
    public partial class ScheduleField
    {
        internal bool CannotTotal { get; set; }

        public bool HasTotals { get; set; }

        public bool CanTotal() => !CannotTotal;
    }
}
