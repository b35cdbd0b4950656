/*
 * Colours cable trays and cable tray fittings in the active view by code, using view filters.
 * Execute stores the active document in _document and opens a transaction group.
 * SetTypeCableTraysView then builds a FilterController and, inside one transaction, detaches the
 * view template, clears the view's filters and adds each filter with its graphic override. The
 * private helpers read _document and _filterController, so they work only after
 * SetTypeCableTraysView has set both; the public static helpers take the document and controller
 * as arguments instead.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Documents;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using ZensaRix.VELTETEC.Revit.Logic.SDK.RevitVersions;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;
using ZensaRix.VELTETEC.Revit.Logic.Views;
using ZensaRix.VELTETEC.UI.SDK;

#endregion

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.View
{
    /// <summary>
    /// Manual transaction mode lets Execute open its own transaction group and the transaction
    /// inside it.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    class SetTypeView : IExternalCommand
    {
        /// <summary>
        /// Set on every Execute call. The private helpers use it both to build rules and to reach
        /// the active view.
        /// </summary>
        private Document _document;
        /// <summary>
        /// Created fresh in each SetTypeCableTraysView call, and read by AddCableTrayTypeFilter and
        /// AddCableTrayFittingTypeFilter.
        /// </summary>
        private FilterController _filterController;

        /// <summary>
        /// RGB solid-fill colours with 0–255 per channel. Several codes share one colour:
        /// ЛН_ЛП_Color paints ЛНМЗТ, ЛПМЗТ and the "ЛН, ЛП" fittings, and ЛС_Color paints ЛНС, ЛПС
        /// and their fittings. ПЛМ_Color is used only by the static wire filters.
        /// </summary>
        private static readonly Color ВЛЛ_ЛН_Color = new Color(210, 165, 255);
        private static readonly Color ВЛЛ_СН_Color = new Color(110, 0, 220);
        private static readonly Color ПНК_ККД_Color = new Color(255, 160, 160);
        private static readonly Color ПНК_ККТ_Color = new Color(255, 80, 80);
        private static readonly Color ЛКР_Color = new Color(100, 110, 110);
        private static readonly Color ЛН_ЛП_Color = new Color(106, 181, 255);
        private static readonly Color ЛС_Color = new Color(160, 205, 255);
        private static readonly Color НЛО_Color = new Color(185, 115, 255);
        private static readonly Color ПЛК_Color = new Color(214, 214, 173);
        private static readonly Color ПЛМ_Color = new Color(0, 0, 0);
        private static readonly Color УЛ_Color = new Color(166, 228, 163);

        internal readonly ExternalCommandDefinition Definition = new ExternalCommandDefinition(
            System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);


        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            try
            {
                _document = commandData.Application.ActiveUIDocument.Document;
                ZensaRix.VELTETEC.Revit.Tools.CheckSharedParameters.Check(_document);

                // Assimilate merges every transaction committed inside the group into one undo
                // step. If an exception leaves the block first, disposing the started group rolls
                // its changes back.
                using (TransactionGroup transactionGroup = new TransactionGroup(_document, TransactionNames.CableTrayType))
                {
                    transactionGroup.Start();
                    SetTypeCableTraysView();

                    // This also runs when SetTypeCableTraysView returned early, in which case the
                    // group holds no transactions.
                    transactionGroup.Assimilate();
                    return Result.Succeeded;
                }
            }
            catch (Exception exception)
            {
                // Failures are logged and reported to Revit as Failed, and message is left unset.
                Logger.Error(exception);
                return Result.Failed;
            }
        }

        /// <summary>
        /// Does nothing if the document has no shared parameter whose GUID is Guids.Adsk_PartNr,
        /// because the undefined-tray filter depends on it. Otherwise every view change happens in
        /// one transaction named TransactionNames.SetFilters.
        /// </summary>
        private void SetTypeCableTraysView()
        {
            ZensaRix.VELTETEC.Revit.Tools.CheckSharedParameters.Check(_document);

            _filterController = new FilterController(_document);

            // Takes the first shared parameter element whose GUID matches, or null if none does.
            SharedParameterElement partNumberParameter = new FilteredElementCollector(_document)
                .OfClass(typeof(SharedParameterElement))
                .OfType<SharedParameterElement>()
                .FirstOrDefault(n => n.GuidValue == Guids.Adsk_PartNr);

            if (partNumberParameter == null)
                return;

            _document.Transaction(
                () =>
                {
                    // A view template can control a view's filters, so the template is removed
                    // before the view's own filter list is changed.
                    _document.ActiveView.ViewTemplateId = ElementId.InvalidElementId;

                    _filterController.ClearFilters(_document.ActiveView);

                    // Added first, and the only filter that uses the part number parameter found
                    // above.
                    SetUndefinedView.AddUndefinedCableTraysFilter(_document, _filterController, partNumberParameter);

                    // Adds two filters, one for "ЛП" and one for "П", and each sets only a dashed
                    // line pattern.
                    AddPerforatedCableTraysFilter(_document, _filterController);

                    // Type filters match cable tray type names, and fitting filters match fitting
                    // family names. Only the codes listed get fitting filters: ВЛЛ and ПНК get
                    // none, and ЛНС/ЛПС get only "_A". When one element matches several filters,
                    // the order of filters in the view decides which override shows, so moving
                    // these calls can change the colours seen.
                    AddCableTrayTypeFilter("ВЛЛ(ЛН)", ВЛЛ_ЛН_Color);
                    AddCableTrayTypeFilter("ВЛЛ(СН)", ВЛЛ_СН_Color);

                    AddCableTrayTypeFilter("ЛКР", ЛКР_Color);
                    AddCableTrayFittingTypeFilter(new[] { "ЛКР", "_A" }, ЛКР_Color);
                    AddCableTrayFittingTypeFilter(new[] { "ЛКР", "_C" }, ЛКР_Color);

                    AddCableTrayTypeFilter("ЛНМЗТ", ЛН_ЛП_Color);
                    AddCableTrayTypeFilter("ЛПМЗТ", ЛН_ЛП_Color);
                    // "ЛН, ЛП" is passed as one code, so the family name must contain that exact
                    // text, comma and space included.
                    AddCableTrayFittingTypeFilter(new[] { "ЛН, ЛП", "_A" }, ЛН_ЛП_Color);
                    AddCableTrayFittingTypeFilter(new[] { "ЛН, ЛП", "_C" }, ЛН_ЛП_Color);

                    AddCableTrayTypeFilter("ЛНС", ЛС_Color);
                    AddCableTrayTypeFilter("ЛПС", ЛС_Color);
                    AddCableTrayFittingTypeFilter(new[] { "ЛНС, ЛПС", "_A" }, ЛС_Color);

                    AddCableTrayTypeFilter("НЛО", НЛО_Color);
                    AddCableTrayFittingTypeFilter(new[] { "НЛО", "_A" }, НЛО_Color);
                    AddCableTrayFittingTypeFilter(new[] { "НЛО", "_C" }, НЛО_Color);

                    AddCableTrayTypeFilter("УЛ", УЛ_Color);
                    AddCableTrayFittingTypeFilter(new[] { "УЛ", "_A" }, УЛ_Color);
                    AddCableTrayFittingTypeFilter(new[] { "УЛ", "_C" }, УЛ_Color);

                    AddCableTrayTypeFilter("ПЛК", ПЛК_Color);
                    AddCableTrayFittingTypeFilter(new[] { "ПЛК", "_A" }, ПЛК_Color);
                    AddCableTrayFittingTypeFilter(new[] { "ПЛК", "_C" }, ПЛК_Color);

                    AddCableTrayTypeFilter("ПНК - ККД", ПНК_ККД_Color);
                    AddCableTrayTypeFilter("ПНК - ККТ", ПНК_ККТ_Color);

                    // Wire trays and their fittings get ПЛМ_Color with a crossed pattern, dashed
                    // lines and 60 percent transparency, instead of a solid fill.
                    AddWireCableTrayFilter(_document, _filterController);
                    AddWireCableTrayFittingFilter(_document, _filterController);

                    _filterController.AddExistFilters(_document.ActiveView);
                },
                TransactionNames.SetFilters);
        }

        /// <summary>
        /// Public and static, so callers can supply their own document and controller. Each call
        /// adds two filters, one per code.
        /// </summary>
        public static void AddPerforatedCableTraysFilter(Document document, FilterController filterController)
        {
            AddPerforatedCableTraysFilter(document, filterController, "ЛП");
            AddPerforatedCableTraysFilter(document, filterController, "П");
        }

        /// <summary>
        /// Rules are built against document, but the override goes to the active view of
        /// filterController.Document, so callers must pass a controller made for the same document.
        /// </summary>
        public static void AddPerforatedCableTraysFilter(Document document, FilterController filterController, string code)
        {
            // The type name must both begin with "VELTETEC" and contain the code. For code "ЛП"
            // the filter is named "# VELTETEC # КЛ - Имя типа = *ЛП*".
            ElementId firstElementParameterId = new ElementId(BuiltInParameter.SYMBOL_NAME_PARAM);

            // The filter is requested by its display name, and the category list limits it to
            // cable trays.
            ParameterFilterElement filter = filterController.GetFilter(
                $"# VELTETEC # КЛ - Имя типа = *{code}*",
                new List<ElementId> { new ElementId(BuiltInCategory.OST_CableTray) },
                new List<FilterRule>
                {
                    RevitVersionResolver.ParameterFilterRuleFactory.CreateBeginsWithRule(document, firstElementParameterId, $"VELTETEC"),
                    RevitVersionResolver.ParameterFilterRuleFactory.CreateContainsRule(document, firstElementParameterId, code),
                });

            // Only the projection line pattern is overridden, using the controller's 1 mm dashed
            // pattern; no colour is set here.
            OverrideGraphicSettings settings = new OverrideGraphicSettings();
            settings.SetProjectionLinePatternId(filterController.Get1mmDashedLinePatternElement().Id);
            filterController.Document.ActiveView.SetFilterOverrides(filter.Id, settings);
        }

        /// <summary>
        /// Applies the same two rules as the perforated filter, with a solid fill in color on
        /// _document's active view. For "ЛКР", the type name must begin with "VELTETEC" and contain
        /// "ЛКР", and the filter is named "# VELTETEC # КЛ - Имя типа = *ЛКР*".
        /// </summary>
        private void AddCableTrayTypeFilter(string code, Color color)
        {
            ElementId firstElementParameterId = new ElementId(BuiltInParameter.SYMBOL_NAME_PARAM);

            ParameterFilterElement filter = _filterController.GetFilter(
                $"# VELTETEC # КЛ - Имя типа = *{code}*",
                new List<ElementId> { new ElementId(BuiltInCategory.OST_CableTray) },
                new List<FilterRule>
                {
                    RevitVersionResolver.ParameterFilterRuleFactory.CreateBeginsWithRule(_document, firstElementParameterId, $"VELTETEC"),
                    RevitVersionResolver.ParameterFilterRuleFactory.CreateContainsRule(_document, firstElementParameterId, code),
                });

            OverrideGraphicSettings settings = new OverrideGraphicSettings();
            _filterController.SetSolidGraphicSettings(settings, color);
            _document.ActiveView.SetFilterOverrides(filter.Id, settings);
        }

        /// <summary>
        /// Matches the family name (SYMBOL_FAMILY_NAME_PARAM) instead of the type name, on the
        /// cable tray fitting category. An empty codes array leaves only the begins-with rule, and
        /// the filter name then ends in "= ".
        /// </summary>
        private void AddCableTrayFittingTypeFilter(string[] codes, Color color)
        {
            ElementId familyNameParameterId = new ElementId(BuiltInParameter.SYMBOL_FAMILY_NAME_PARAM);

            List<FilterRule> filterRules = new List<FilterRule>
            {
                RevitVersionResolver.ParameterFilterRuleFactory.CreateBeginsWithRule(_document, familyNameParameterId, $"VELTETEC")
            };
            // Each code becomes its own contains rule, and all rules must hold. With { "ЛКР", "_A"
            // } the family name must begin with "VELTETEC" and contain both "ЛКР" and "_A".
            filterRules.AddRange(codes.Select(code => RevitVersionResolver.ParameterFilterRuleFactory.CreateContainsRule(_document, familyNameParameterId, code)));

            // For { "ЛКР", "_A" } this name becomes "# VELTETEC # СДКЛ - Имя семейства = *ЛКР*,
            // *_A*".
            ParameterFilterElement filter = _filterController.GetFilter(
                $"# VELTETEC # СДКЛ - Имя семейства = {string.Join(", ", codes.Select(n => $"*{n}*"))}",
                new List<ElementId> { new ElementId(BuiltInCategory.OST_CableTrayFitting) },
                filterRules);

            // The same solid fill used for tray types is applied here, so a fitting takes its
            // tray's colour.
            OverrideGraphicSettings settings = new OverrideGraphicSettings();
            _filterController.SetSolidGraphicSettings(settings, color);
            _document.ActiveView.SetFilterOverrides(filter.Id, settings);
        }

        /// <summary>
        /// Matches cable tray type names that begin with "VELTETEC" and contain "ПЛМ". Like the
        /// perforated filter, it sets the override on filterController.Document's active view.
        /// </summary>
        public static void AddWireCableTrayFilter(Document document, FilterController filterController)
        {
            ElementId firstElementParameterId = new ElementId(BuiltInParameter.SYMBOL_NAME_PARAM);

            ParameterFilterElement filter = filterController.GetFilter(
                $"# VELTETEC # КЛ - Имя типа = *ПЛМ*",
                new List<ElementId> { new ElementId(BuiltInCategory.OST_CableTray) },
                new List<FilterRule>
                {
                    RevitVersionResolver.ParameterFilterRuleFactory.CreateBeginsWithRule(document, firstElementParameterId, $"VELTETEC"),
                    RevitVersionResolver.ParameterFilterRuleFactory.CreateContainsRule(document, firstElementParameterId, "ПЛМ"),
                });

            OverrideGraphicSettings settings = new OverrideGraphicSettings();
            // The 1 mm crossed pattern in ПЛМ_Color is combined with dashed projection lines, not
            // with a solid fill.
            filterController.Set1mmCrossedGraphicSettings(settings, ПЛМ_Color);
            settings.SetProjectionLinePatternId(filterController.Get1mmDashedLinePatternElement().Id);
            // Surface transparency is a percentage from 0 to 100, so 60 lets elements behind show
            // partly through.
            settings.SetSurfaceTransparency(60);
            filterController.Document.ActiveView.SetFilterOverrides(filter.Id, settings);
        }

        /// <summary>
        /// Fitting counterpart of AddWireCableTrayFilter. The family name must begin with
        /// "VELTETEC" and contain both "_C" and "ПЛМ", and the override is built the same way.
        /// </summary>
        public static void AddWireCableTrayFittingFilter(Document document, FilterController filterController)
        {
            ElementId familyNameParameterId = new ElementId(BuiltInParameter.SYMBOL_FAMILY_NAME_PARAM);
            ParameterFilterElement filter = filterController.GetFilter(
                $"# VELTETEC # СДКЛ - Имя семейства = *ПЛМ*, *_С*",
                new List<ElementId> { new ElementId(BuiltInCategory.OST_CableTrayFitting) },
                new List<FilterRule>
                {
                    RevitVersionResolver.ParameterFilterRuleFactory.CreateBeginsWithRule(document, familyNameParameterId, $"VELTETEC"),
                    RevitVersionResolver.ParameterFilterRuleFactory.CreateContainsRule(document, familyNameParameterId, "_C"),
                    RevitVersionResolver.ParameterFilterRuleFactory.CreateContainsRule(document, familyNameParameterId, "ПЛМ"),
                });

            OverrideGraphicSettings settings = new OverrideGraphicSettings();
            filterController.Set1mmCrossedGraphicSettings(settings, ПЛМ_Color);
            settings.SetProjectionLinePatternId(filterController.Get1mmDashedLinePatternElement().Id);
            settings.SetSurfaceTransparency(60);
            filterController.Document.ActiveView.SetFilterOverrides(filter.Id, settings);
        }
    }
}
