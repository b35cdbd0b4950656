using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using MiniExcelLibs;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Comparers;
using ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories;
using ZensaRix.VELTETEC.Revit.Logic.SDK;

namespace ZensaRix.VELTETEC.Revit.Logic.Reports
{
    /// <summary>
    /// Shows a made report, previews a schedule's rows and exports them to a spreadsheet.
    /// </summary>
    public class ReportDirector
    {
        /// <summary> Activates the first sheet (by sheet number) made for the report's owner. </summary>
        public void OpenReport(ReportDefinition reportDefinition)
        {
            RevitServices.RevitProxyService.RefreshSheets();
            var sheet = RevitServices.RevitProxyService.Sheets
                .Where(n => n.OwnerId == reportDefinition.Owner.Id)
                .OrderBy(n => n.SheetNumber, new AComparer())
                .FirstOrDefault();
            if (sheet == null)
                return;

            ProcessingDocument.CurrentUIDocument.ActiveView = ProcessingDocument.GetElementAs<View>(new ElementId(sheet.Id));
        }

        /// <summary> The owner schedule's rows, a column for each cell ("1", "2", ...). </summary>
        public DataTable GetScheduleDataTable(ReportDefinition reportDefinition)
        {
            return ToDataTable(new ScheduleReportFactory(reportDefinition.Owner).GetReportItems().Select(n => n.Values).ToList());
        }

        /// <summary>
        /// Writes the owner schedule's rows to "&lt;report title&gt;.xlsx" in the temporary files
        /// folder and opens it.
        /// </summary>
        public void ConvertToExcel(ReportDefinition reportDefinition)
        {
            try
            {
                Directory.CreateDirectory(AppPaths.TemporaryFiles);
                var path = Path.Combine(AppPaths.TemporaryFiles, $"{reportDefinition.Title.RemoveRevitProhibitedSymbols()}.xlsx");
                MiniExcel.SaveAs(path, GetScheduleDataTable(reportDefinition), printHeader: false, overwriteFile: true);
                Process.Start(path);
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
            }
        }

        private static DataTable ToDataTable(IList<List<string>> rows)
        {
            var table = new DataTable();
            var columns = rows.Count == 0 ? 0 : rows.Max(n => n.Count);
            for (var column = 1; column <= columns; column++)
                table.Columns.Add(column.ToString(), typeof(string));
            foreach (var row in rows)
                table.Rows.Add(row.Cast<object>().ToArray());
            return table;
        }
    }
}
