using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy;
using ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories;

namespace ZensaRix.VELTETEC.Revit.Logic.Reports
{
    /// <summary>
    /// Reads schedules for reports: the schedule's body rows as text and which schedules already
    /// have report sheets.
    /// </summary>
    public partial class ScheduleService
    {
        /// <summary>
        /// The schedule body's rows, each row's cell texts joined by tabs. The first row holds the
        /// column headings and is left out unless <paramref name="withHeaders"/>; rows whose cells
        /// are all blank are left out unless <paramref name="withEmptyRows"/>.
        /// </summary>
        public IEnumerable<string> GetScheduleLines(ViewSchedule viewSchedule, bool withHeaders, bool withEmptyRows)
        {
            var body = viewSchedule.GetTableData().GetSectionData(SectionType.Body);
            for (var row = withHeaders ? 0 : 1; row < body.NumberOfRows; row++)
            {
                var cells = Enumerable.Range(0, body.NumberOfColumns)
                    .Select(column => viewSchedule.GetCellText(SectionType.Body, row, column) ?? string.Empty)
                    .ToList();
                if (withEmptyRows || cells.Any(n => !string.IsNullOrWhiteSpace(n)))
                    yield return string.Join("\t", cells);
            }
        }

        /// <summary> Marks each schedule for which a sheet made for it (by its owner id) exists. </summary>
        public void CheckIsReportCreated(IEnumerable<ScheduleProxy> schedules)
        {
            var ownerIds = new HashSet<int>(RevitServices.RevitProxyService.Sheets.Select(n => n.OwnerId));
            foreach (var schedule in schedules)
                schedule.IsReportCreated = ownerIds.Contains(schedule.Id);
        }
    }
}
