/*
 * Adds an extension that switches a schedule field's display type to totals.
 */
using Autodesk.Revit.DB;

namespace QUAVADOR.ValteVio
{
    public static class ScheduleFieldExtend
    {
        public static void SetHasTotals(this ScheduleField scheduleField)
        {
            scheduleField.DisplayType = ScheduleFieldDisplayType.Totals;
        }
    }
}
