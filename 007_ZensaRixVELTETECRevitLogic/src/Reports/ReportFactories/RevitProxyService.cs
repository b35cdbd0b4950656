/*
 * Builds and caches lightweight proxies for the current Revit document's report annotation
 * families, title-block families, their symbols, sheets and schedules. Each public list loads
 * lazily: its getter calls the matching Refresh method only while the backing field is null. After
 * that it returns the same list until a Refresh call replaces it or Reset clears everything.
 * Symbol lists and schedule-specific family lists are derived from the report or sheet family
 * lists, which are loaded first, either by an explicit refresh or through their own lazy getter.
 * The constructor is internal; RevitServices holds the shared instance.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK.Comparers;
using ZensaRix.VELTETEC.Resources.Common;
using ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy;
using ZensaRix.VELTETEC.Revit.Logic.SDK;

namespace ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories
{
    public class RevitProxyService
    {
        /// <summary>
        /// Cached results. Null means not loaded yet or cleared by Reset, and the matching Pull
        /// method then reloads it on the next access.
        /// </summary>
        private List<FamilyProxy> _reportFamilies;
        private List<SymbolProxy> _reportSymbols;
        private List<FamilyProxy> _scheduleHeaderReportFamilies;
        private List<FamilyProxy> _scheduleDataReportFamilies;
        private List<FamilyProxy> _sheetFamilies;
        private List<SymbolProxy> _sheetSymbols;
        private List<SheetProxy> _sheets;
        private List<ScheduleProxy> _schedules;

        internal RevitProxyService()
        {
        }

        /// <summary>
        /// Every read goes through a Pull method, so the first read of a property can trigger a
        /// document query.
        /// </summary>
        public List<FamilyProxy> ReportFamilies => PullReportFamilies();
        public List<SymbolProxy> ReportSymbols => PullReportSymbols();
        public List<FamilyProxy> ScheduleHeaderReportFamilies => PullScheduleHeaderReportFamilies();
        public List<FamilyProxy> ScheduleDataReportFamilies => PullScheduleDataReportFamilies();
        public List<FamilyProxy> SheetFamilies => PullSheetFamilies();
        public List<SymbolProxy> SheetSymbols => PullSheetSymbols();
        public List<SheetProxy> Sheets => PullSheets();
        public List<ScheduleProxy> Schedules => PullSchedules();

        private List<FamilyProxy> PullReportFamilies()
        {
            if (_reportFamilies == null)
                RefreshReportFamilies();
            return _reportFamilies;
        }

        public List<SymbolProxy> PullReportSymbols()
        {
            // Passing false skips a forced reload of report families, but they still load on
            // demand through ReportFamilies if their cache is empty.
            if (_reportSymbols == null)
                RefreshReportSymbols(false);
            return _reportSymbols;
        }

        public List<FamilyProxy> PullScheduleHeaderReportFamilies()
        {
            if (_scheduleHeaderReportFamilies == null)
                RefreshScheduleHeaderReportFamilies(false);
            return _scheduleHeaderReportFamilies;
        }

        private List<FamilyProxy> PullScheduleDataReportFamilies()
        {
            if (_scheduleDataReportFamilies == null)
                RefreshScheduleDataReportFamilies(false);
            return _scheduleDataReportFamilies;
        }

        public List<FamilyProxy> PullSheetFamilies()
        {
            if (_sheetFamilies == null)
                RefreshSheetFamilies();
            return _sheetFamilies;
        }

        public List<SymbolProxy> PullSheetSymbols()
        {
            if (_sheetSymbols == null)
                RefreshSheetSymbols(false);
            return _sheetSymbols;
        }

        public List<SheetProxy> PullSheets()
        {
            if (_sheets == null)
                RefreshSheets();
            return _sheets;
        }

        public List<ScheduleProxy> PullSchedules()
        {
            if (_schedules == null)
                RefreshSchedules();
            return _schedules;
        }

        /// <summary>
        /// The base report families reload first. Both schedule lists are then derived with false,
        /// so they filter the fresh list instead of reloading it again.
        /// </summary>
        public void RefreshScheduleReportFamilies()
        {
            RefreshReportFamilies();
            RefreshScheduleHeaderReportFamilies(false);
            RefreshScheduleDataReportFamilies(false);
        }

        public void RefreshReportFamilies()
        {
            // Keeps generic annotation types whose code-function text starts with "Report". The
            // parameter is read by GUID first, then by the name "Code Function" when that yields
            // null; a missing parameter or value drops the type. Types collapse to their families,
            // duplicates are removed with ElementComparer, the families are sorted by name with
            // AComparer and wrapped as proxies. Example: "ReportScheduleHeader" is kept and
            // "Label" is not.
            _reportFamilies = FilterElementCollector.GetElementsOfCategory<AnnotationSymbolType>(BuiltInCategory
                    .OST_GenericAnnotation)
                .Where(n => (n.get_Parameter(Parameters.Guids.CodeFunction) ?? n.LookupParameter("Code Function"))
                    ?.AsString()?.StartsWith("Report") == true)
                .Select(n => n.Family)
                .Distinct(new ElementComparer<Family>())
                .OrderBy(n => n.Name, new AComparer())
                .Select(FamilyProxyHelper.CreateRevitFamily)
                .ToList();
        }

        public void RefreshReportSymbols(bool refreshReportFamilies = true)
        {
            if (refreshReportFamilies)
                RefreshReportFamilies();
            // Flattens the symbol proxies of every report family, in family order.
            _reportSymbols = ReportFamilies
                .SelectMany(n => n.SymbolProxies)
                .ToList();
        }

        public void RefreshScheduleHeaderReportFamilies(bool refreshAllReportFamilies = true)
        {
            if (refreshAllReportFamilies) RefreshReportFamilies();
            // Narrows the report families to those that FamilyProxyHelper finds holding
            // ReportScheduleHeader code-function symbols.
            _scheduleHeaderReportFamilies =
                FamilyProxyHelper.GetFamiliesWithCodeFunctionSymbols(ReportFamilies, CodeFunction.ReportScheduleHeader)
                    .ToList();
        }

        public void RefreshScheduleDataReportFamilies(bool refreshAllReportFamilies = true)
        {
            if (refreshAllReportFamilies) RefreshReportFamilies();
            _scheduleDataReportFamilies =
                FamilyProxyHelper.GetFamiliesWithCodeFunctionSymbols(ReportFamilies, CodeFunction.ReportScheduleData)
                    .ToList();
        }

        public void RefreshSheetFamilies()
        {
            // Same pipeline as RefreshReportFamilies, but over all title-block symbols and with no
            // code-function filter.
            _sheetFamilies = FilterElementCollector.GetElementsOfCategory<FamilySymbol>(BuiltInCategory.OST_TitleBlocks)
                .Select(n => n.Family)
                .Distinct(new ElementComparer<Family>())
                .OrderBy(n => n.Name, new AComparer())
                .Select(FamilyProxyHelper.CreateRevitFamily)
                .ToList();
        }

        public void RefreshSheetSymbols(bool refreshSheetFamilies = true)
        {
            if (refreshSheetFamilies)
                RefreshSheetFamilies();
            _sheetSymbols = SheetFamilies.SelectMany(n => n.SymbolProxies).ToList();
        }

        public void RefreshSheets()
        {
            // The owner id is read as text from the OwnerId parameter and parsed with invariant
            // culture. A missing parameter, null text or unparsable value gives -1, so "42"
            // becomes 42 and "abc" becomes -1.
            _sheets = FilterElementCollector.GetViewSheets()
                .Select(n => new SheetProxy(
                    n.Id.IntegerValue,
                    n.Name,
                    n.SheetNumber,
                    int.TryParse(n.get_Parameter(Parameters.Guids.OwnerId)?.AsString(), NumberStyles.Any,
                        CultureInfo.InvariantCulture, out var id) ? id : -1))
                .ToList();
        }

        public void RefreshSchedules()
        {
            var schedules = FilterElementCollector.GetViewSchedules(false);
            _schedules = schedules
                .Select(n => new ScheduleProxy(n.Id.IntegerValue, n.Name))
                .ToList();
            // The new proxy list is stored first and then handed to the shared ScheduleService's
            // CheckIsReportCreated.
            RevitServices.ScheduleService.CheckIsReportCreated(_schedules);
        }

        public void Reset()
        {
            // Only drops the caches; nothing reloads until a getter or Refresh method is called.
            _reportFamilies = null;
            _reportSymbols = null;
            _scheduleHeaderReportFamilies = null;
            _scheduleDataReportFamilies = null;
            _sheetFamilies = null;
            _sheetSymbols = null;
            _sheets = null;
            _schedules = null;
        }
    }
}
