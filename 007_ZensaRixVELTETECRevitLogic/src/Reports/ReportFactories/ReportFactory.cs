/*
 * Base class for report generators over a source item type T. Subclasses supply the report items,
 * pick the sheet symbols, bind and fill header and data family instances, and size the items.
 * SetDefaultSymbols chooses first-sheet and next-sheet symbols from the loaded sheet families,
 * then hands over to SetReportSymbols. CurrentReportSourceId and a cached list of the report's
 * family instances let RemoveExcess delete instances left unused after filling.
 */
namespace ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories
{
    using System.Collections.Generic;
    using Autodesk.Revit.DB;
    using Helpers;
    using Proxy;
    using SDK;

    public abstract class ReportFactory<T>
    {
        /// <summary>
        /// Filled by the first AllFamilyInstances call and kept for the life of the factory, even
        /// if a later call passes another report.
        /// </summary>
        private List<FamilyInstance> _allFamilyInstances;

        /// <summary>
        /// Index of the last family instance in use; RemoveExcess deletes every cached instance
        /// after it.
        /// </summary>
        protected int CurrentReportSourceId;

        protected readonly BimEdElement Owner;
        protected ReportFactory(BimEdElement owner)
        {
            Owner = owner;
        }
        
        public abstract IList<T> GetReportItems();

        public abstract void SetReportSymbols(ReportDefinition reportDefinition, ReportDefinition settingReportDefinition);

        public void SetDefaultSymbols(ReportDefinition reportDefinition)
        {
            // GetFirstFilteredElement falls back to the first sheet family when no name matches.
            // The null check therefore skips the step only for an empty list or a null first
            // entry.
            var firstFamily = BimEdElementFilter<FamilyProxy>.GetFirstFilteredElement(
                elements: RevitServices.RevitProxyService.SheetFamilies, filterMode: FilterMode.Or,
                filterStrings: ReportDefinition.FirstA3FilterStrings);

            if (firstFamily != null)
                reportDefinition.FirstSheetSymbol = BimEdElementFilter<SymbolProxy>.GetFirstFilteredElement(
                    elements: firstFamily.SymbolProxies, filterMode: FilterMode.Or,
                    filterStrings: ReportDefinition.FirstA3FilterStrings);

            var nextFamily = BimEdElementFilter<FamilyProxy>.GetFirstFilteredElement(
                elements: RevitServices.RevitProxyService.SheetFamilies, filterMode: FilterMode.Or,
                filterStrings: ReportDefinition.NextA3FilterStrings);

            if (nextFamily != null)
                reportDefinition.NextSheetSymbol = BimEdElementFilter<SymbolProxy>.GetFirstFilteredElement(
                    elements: nextFamily.SymbolProxies, filterMode: FilterMode.Or,
                    filterStrings: ReportDefinition.NextA3FilterStrings);

            // Subclasses receive a null setting definition here and must handle it.
            SetReportSymbols(reportDefinition: reportDefinition, settingReportDefinition: null);
        }

        public abstract void BindHeaderToSource(FamilyInstance headerInstance, BimEdElement owner);

        public abstract void BindDataToSource(FamilyInstance dataInstance, T reportSource);

        public abstract void SetHeaderParameters(FamilyInstance headerInstance, bool isFirstSheet);

        public abstract void SetDataParameters(FamilyInstance dataInstance, T source,
            ReportDataType reportDataType = ReportDataType.Data);

        public void RemoveExcess()
        {
            // Nothing is removed if AllFamilyInstances was never called.
            if (_allFamilyInstances == null)
                return;

            var totalSourceCount = _allFamilyInstances.Count;

            // E.g. ten cached instances with CurrentReportSourceId 3 delete indexes 4 to 9, six
            // instances in all.
            for (var index = CurrentReportSourceId + 1; index < totalSourceCount; index++)
            {
                var familyInstanceId = _allFamilyInstances[index: index].Id;
                ProcessingDocument.Delete(elementId: familyInstanceId);
            }
        }

        public abstract double GetItemSize(FamilyInstance dataInstance, ViewSheet currentViewSheet);

        public abstract void SetItemSize(FamilyInstance dataInstance, double width);

        public abstract bool IsGroupHeader(T source);

        public abstract bool IsEmpty(T source);

        public abstract FamilyInstance GetDataInstance(Report report, T reportSource);

        public abstract List<FamilyInstance> GetDataInstances(Report report, T reportSource);

        protected List<FamilyInstance> AllFamilyInstances(Report report)
        {
            return _allFamilyInstances ?? (_allFamilyInstances = ReportHelper.GetAllFamilyInstances(report: report));
        }
    }
}
