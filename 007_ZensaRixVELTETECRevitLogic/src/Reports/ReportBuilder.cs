using System;
using System.Linq;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Revit.Logic.Reports.Helpers;
using ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy;
using ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using ZensaRix.VELTETEC.UI.ProgressBar;

namespace ZensaRix.VELTETEC.Revit.Logic.Reports
{
    /// <summary>
    /// Lays a report out on sheets: each sheet gets its title block and header, then the rows
    /// follow downwards until the next row would cross the sheet's lower field; that row starts
    /// the next sheet. The factory supplies the rows and fills the annotations.
    /// </summary>
    public abstract class ReportBuilder<T> : IReportBuilder where T : BimEdElement
    {
        /// <summary> Sheet margins in millimetres: left, right, top, bottom. </summary>
        private static readonly Size SheetFields = new Size(20, 5, 5, 5);

        protected ReportBuilder(ReportDefinition reportDefinition, ReportFactory<T> factory)
        {
            ReportDefinition = reportDefinition ?? throw new ArgumentNullException(nameof(reportDefinition));
            Factory = factory;
        }

        public ReportDefinition ReportDefinition { get; }

        protected ReportFactory<T> Factory { get; }

        public Report CreateReport()
        {
            var report = new Report(ReportDefinition);
            var items = Factory.GetReportItems();
            ProgressBarController.ShowWindow(items.Count);

            ProcessingDocument.ExecuteTransaction(() =>
            {
                ViewSheet sheet = null;
                XYZ point = null;
                double limit = 0;
                FamilyInstance last = null;
                FamilySymbol dataSymbol = null;
                for (var index = 0; index < items.Count && !ProgressBarController.IsCanceled; index++)
                {
                    var item = items[index];
                    if (sheet == null)
                        (sheet, point, limit) = AddSheet(report, true);

                    var dataInstance = ReportHelper.CreateReportInstance(sheet, dataSymbol ??= GetSymbol(ReportDefinition.DataSymbol), point);
                    var size = ReportHelper.GetReportItemSize(dataInstance);
                    if (point.Y - size < limit && last != null)
                    {
                        ProcessingDocument.Delete(dataInstance.Id);
                        ReportHelper.SetLastDataParameters(last, true);
                        (sheet, point, limit) = AddSheet(report, false);
                        dataInstance = ReportHelper.CreateReportInstance(sheet, dataSymbol, point);
                    }

                    Factory.BindDataToSource(dataInstance, item);
                    Factory.SetDataParameters(dataInstance, item,
                        Factory.IsGroupHeader(item) ? ReportDataType.GroupHeader : Factory.IsEmpty(item) ? ReportDataType.Empty : ReportDataType.Data);
                    ReportHelper.SetLastDataParameters(dataInstance, false);
                    report.AddDataInstanceId(sheet.Id.IntegerValue, dataInstance.Id.IntegerValue);
                    point = ReportHelper.MovePoint(point, size);
                    last = dataInstance;
                    ProgressBarController.Value1 = index + 1;
                }

                if (last != null)
                    ReportHelper.SetLastDataParameters(last, true);
            }, TransactionNames.ReportCreate);

            return report;
        }

        /// <summary> Deletes the sheets made for the report's owner. </summary>
        public void DeleteReport()
        {
            RevitServices.RevitProxyService.RefreshSheets();
            var sheetIds = RevitServices.RevitProxyService.Sheets.Where(n => n.OwnerId == ReportDefinition.Owner.Id).Select(n => n.Id).ToList();
            ProcessingDocument.ExecuteTransaction(() =>
            {
                foreach (var sheetId in sheetIds)
                    ProcessingDocument.Delete(new ElementId(sheetId));
            }, TransactionNames.ReportDelete);
            RevitServices.RevitProxyService.RefreshSheets();
        }

        public void RefreshReport()
        {
            DeleteReport();
            CreateReport();
        }

        public void SetDefaultSymbols() => Factory.SetDefaultSymbols(ReportDefinition);

        private (ViewSheet sheet, XYZ point, double limit) AddSheet(Report report, bool isFirstSheet)
        {
            var sheetSymbol = isFirstSheet ? ReportDefinition.FirstSheetSymbol : ReportDefinition.NextSheetSymbol;
            var sheet = ReportHelper.CreateSheet(new ElementId(sheetSymbol.Id), ReportDefinition);
            report.AddSheetInstanceId(sheet.Id.IntegerValue);

            var sheetPoints = ReportHelper.GetSheetPoints(sheet, SheetFields);
            var point = sheetPoints.sheetStartPoint;
            var header = ReportHelper.CreateReportInstance(sheet, GetSymbol(ReportDefinition.HeaderSymbol), point);
            Factory.BindHeaderToSource(header, ReportDefinition.Owner);
            Factory.SetHeaderParameters(header, isFirstSheet);
            report.AddHeaderInstanceId(sheet.Id.IntegerValue, header.Id.IntegerValue);

            return (sheet, ReportHelper.MovePoint(point, ReportHelper.GetReportItemSize(header)), ReportHelper.GetSheetLimit(sheetPoints));
        }

        private static FamilySymbol GetSymbol(SymbolProxy symbolProxy) =>
            ProcessingDocument.GetElementAs<FamilySymbol>(new ElementId(symbolProxy.Id))
            ?? throw new NullReferenceException($"Symbol [{symbolProxy.Id}] {symbolProxy.Name} does not exist.");
    }

    /// <summary> A report of a schedule's rows as the schedule shows them. </summary>
    public class ScheduleReportBuilder : ReportBuilder<ScheduleItem>
    {
        public ScheduleReportBuilder(ReportDefinition reportDefinition)
            : base(reportDefinition, new ScheduleReportFactory(reportDefinition?.Owner))
        {
        }
    }

    /// <summary> A report of the suite's bill of materials (the items stashed for it). </summary>
    public class VeltetecScheduleReportBuilder : ReportBuilder<ScheduleItem>
    {
        public VeltetecScheduleReportBuilder(ReportDefinition reportDefinition)
            : base(reportDefinition, new VeltetecScheduleReportFactory(reportDefinition?.Owner))
        {
        }
    }
}
