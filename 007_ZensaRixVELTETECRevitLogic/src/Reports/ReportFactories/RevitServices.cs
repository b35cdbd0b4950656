/*
 * Holds one shared RevitProxyService and one shared ScheduleService, each created on first access
 * and discarded by Reset. It also tests whether the current document uses ADSK cable-tray
 * parameters.
 */
using System.Linq;
using Autodesk.Revit.DB.Electrical;
using ZensaRix.VELTETEC.Revit.Logic.SDK;

namespace ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories
{
    public static class RevitServices
    {
        private static RevitProxyService _revitProxyService;
        private static ScheduleService _scheduleService;

        public static RevitProxyService RevitProxyService => _revitProxyService ?? (_revitProxyService = new RevitProxyService());

        public static ScheduleService ScheduleService => _scheduleService ?? (_scheduleService = new ScheduleService());

        /// <summary>
        /// Clears the proxy caches before dropping the instance. If none existed, the getter
        /// creates one just so it can be reset.
        /// </summary>
        public static void Reset()
        {
            RevitProxyService.Reset();
            _revitProxyService = null;
            _scheduleService = null;
        }

        /// <summary>
        /// Only the first cable tray type found is inspected. No cable tray types gives false;
        /// otherwise any one of the three ADSK parameters, found by GUID, makes it true.
        /// </summary>
        public static bool IsAdskProject()
        {
            var cableTrayType = new Autodesk.Revit.DB.FilteredElementCollector(ProcessingDocument.CurrentDocument)
                .OfCategory(Autodesk.Revit.DB.BuiltInCategory.OST_CableTray)
                .WhereElementIsElementType()
                .OfType<CableTrayType>()
                .FirstOrDefault();

            return cableTrayType != null &&
                   (cableTrayType.get_Parameter(Parameters.Guids.Adsk_Name) != null ||
                    cableTrayType.get_Parameter(Parameters.Guids.Adsk_Type) != null ||
                    cableTrayType.get_Parameter(Parameters.Guids.Adsk_PartNr) != null);
        }
    }
}
