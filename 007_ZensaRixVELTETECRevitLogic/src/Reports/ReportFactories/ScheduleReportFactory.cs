/*
 * Turns a Revit schedule view into report rows and fills placed annotation instances from them.
 * GetReportItems reads the schedule's text lines through ScheduleService and numbers each row from
 * zero; GetDataInstance later uses that number as an index to pick the matching data instance.
 * Header and data symbols come either from saved settings, matched by symbol id, or from the first
 * schedule header and data families that pass the schedule filter strings. Data rows are written
 * through ScheduleDataSetter, and header and data instances are tagged with the owning schedule's
 * id.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Revit.Logic.Reports.Helpers;
using ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy;
using ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories.ScheduleSetters;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.ValteVio2016;

namespace ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories
{
    public class ScheduleReportFactory : ReportFactory<ScheduleItem>
    {
        public ScheduleReportFactory(BimEdElement owner) : base(owner)
        {
        }

        public override IList<ScheduleItem> GetReportItems()
        {
            var viewSchedule = ProcessingDocument.GetElementAs<ViewSchedule>(Owner.Id);
            // Row ids run 0, 1, 2 in line order, because the captured counter advances once per
            // line while ToList enumerates. Each line is split on tabs into cell values, so
            // "A\t\t3" gives ["A", "", "3"].
            var n = 0;
            return RevitServices.ScheduleService.GetScheduleLines(viewSchedule, false, true)
                .Select(t => new ScheduleItem(Owner, n++, t.Split('\t').ToList()))
                .ToList();
        }

        public override void SetReportSymbols(ReportDefinition reportDefinition,
            ReportDefinition settingReportDefinition)
        {
            // With no saved settings, the first symbol of the first filtered family is used.
            // Otherwise the saved symbol is looked up by id among all schedule header symbols,
            // which gives null if it no longer exists.
            reportDefinition.HeaderSymbol = settingReportDefinition == null
                ? GetReportHeaderFamily()?.SymbolProxies.FirstOrDefault()
                : RevitServices.RevitProxyService.ScheduleHeaderReportFamilies.SelectMany(n => n.SymbolProxies)
                    .FirstOrDefault(n => n.Id == settingReportDefinition.HeaderSymbol?.Id);

            reportDefinition.DataSymbol = settingReportDefinition == null
                ? GetReportDataFamily()?.SymbolProxies.FirstOrDefault()
                : RevitServices.RevitProxyService.ScheduleDataReportFamilies.SelectMany(n => n.SymbolProxies)
                    .FirstOrDefault(n => n.Id == settingReportDefinition.DataSymbol?.Id);
        }

        private static FamilyProxy GetReportHeaderFamily() =>
            BimEdElementFilter<FamilyProxy>.GetFirstFilteredElement(
                RevitServices.RevitProxyService.ScheduleHeaderReportFamilies, FilterMode.Or,
                ReportDefinition.SchedulesSpecFilterStrings);

        private static FamilyProxy GetReportDataFamily() =>
            BimEdElementFilter<FamilyProxy>.GetFirstFilteredElement(
                RevitServices.RevitProxyService.ScheduleDataReportFamilies, FilterMode.Or,
                ReportDefinition.SchedulesSpecFilterStrings);

        public override void BindHeaderToSource(FamilyInstance headerInstance, BimEdElement owner) =>
            headerInstance.get_Parameter(Parameters.Guids.OwnerId)?.Set(owner.Id.ToString());

        /// <summary>
        /// The data row is tagged with the factory's Owner id, not with the row itself.
        /// </summary>
        public override void BindDataToSource(FamilyInstance dataInstance, ScheduleItem reportSource) =>
            dataInstance.get_Parameter(Parameters.Guids.OwnerId)?.Set(Owner.Id.ToString());

        public override void SetHeaderParameters(FamilyInstance headerInstance, bool isFirstSheet)
        {
        }

        public override void SetDataParameters(FamilyInstance dataInstance, ScheduleItem source,
            ReportDataType reportDataType = ReportDataType.Data)
        {
            if (dataInstance == null)
                return;
            ScheduleDataSetter.SetParameters(dataInstance, source, reportDataType);
        }

        public override double GetItemSize(FamilyInstance dataInstance, ViewSheet currentViewSheet)
        {
            var bBox = dataInstance.get_BoundingBox(currentViewSheet);
            if (bBox == null) return double.NaN;

            // The height is returned only when it exceeds the instance's GetReportItemSize. For
            // example, height 0.05 over size 0.03 returns 0.05, while 0.02 returns NaN, as does a
            // missing bounding box.
            var bBoxHeight = bBox.Max.Y - bBox.Min.Y;
            return bBoxHeight > dataInstance.GetReportItemSize() ? bBoxHeight : double.NaN;
        }

        public override void SetItemSize(FamilyInstance dataInstance, double width) =>
            dataInstance.SetReportItemDataWidth(width);

        /// <summary>
        /// A group header has a non-blank first cell and no other non-blank cell: ["Walls", "", ""]
        /// qualifies, while ["Walls", "2"] and ["", "Walls"] do not.
        /// </summary>
        public override bool IsGroupHeader(ScheduleItem source) =>
            source.Values.Any() && !string.IsNullOrWhiteSpace(source.Values[0]) &&
            source.Values.Count(n => !string.IsNullOrWhiteSpace(n)) == 1;

        /// <summary>
        /// A row with no values at all does not count as empty; only a row with at least one cell,
        /// all of them blank, does.
        /// </summary>
        public override bool IsEmpty(ScheduleItem source) =>
            source.Values.Any() && source.Values.All(string.IsNullOrWhiteSpace);

        public override FamilyInstance GetDataInstance(Report report, ScheduleItem reportSource)
        {
            // The row id doubles as the index into the report's family instances, and an id at or
            // past their count yields null.
            CurrentReportSourceId = reportSource.Id;
            var familyInstances = AllFamilyInstances(report);
            return CurrentReportSourceId < familyInstances.Count
                ? familyInstances.ElementAtOrDefault(CurrentReportSourceId)
                : null;
        }

        /// <summary>
        /// The list always has exactly one element, which can be null.
        /// </summary>
        public override List<FamilyInstance> GetDataInstances(Report report, ScheduleItem reportSource) =>
            new List<FamilyInstance> {GetDataInstance(report, reportSource)};
    }
}
