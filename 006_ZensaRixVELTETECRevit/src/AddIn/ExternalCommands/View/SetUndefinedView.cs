/*
 * Highlights cable trays and fittings in the active view whose part number is the placeholder
 * "---" and fades those with any other value. Execute stores the document and opens a transaction
 * group. SetUndefinedCableTraysView runs the shared-parameter check and finds the part-number
 * shared parameter by GUID. In one transaction it then detaches the view template, clears the
 * view's filters and adds two complementary filters. AddUndefinedCableTraysFilter is public and
 * static, so SetMaterialView adds the same red filter to its own view.
 */
using System;
using System.Linq;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Documents;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;
using ZensaRix.VELTETEC.Revit.Logic.Views;
using ZensaRix.VELTETEC.Revit.Tools;
using Autodesk.Revit.UI;

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.View
{
    [Transaction(TransactionMode.Manual)]
    internal class SetUndefinedView : IExternalCommand
    {
        internal readonly ExternalCommandDefinition Definition = new ExternalCommandDefinition(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private Document _document;

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            try
            {
                _document = commandData.Application.ActiveUIDocument.Document;

                // The group has the same name as the one SetMaterialView opens, and Assimilate
                // folds its inner transaction into one undo entry.
                using (var transactionGroup = new TransactionGroup(_document, TransactionNames.CableTrayType))
                {
                    transactionGroup.Start();
                    SetUndefinedCableTraysView();
                    transactionGroup.Assimilate();
                    return Result.Succeeded;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                return Result.Failed;
            }
        }

        private void SetUndefinedCableTraysView()
        {
            CheckSharedParameters.Check(_document);
            var filterController = new FilterController(_document);

            var partNumberParameter = new FilteredElementCollector(_document)
                .OfClass(typeof(SharedParameterElement))
                .OfType<SharedParameterElement>()
                .FirstOrDefault(n => n.GuidValue == Guids.Adsk_PartNr);

            // Without the shared parameter no part-number rule can be built, so the view is left
            // as it is. The group is still assimilated and the command still returns Succeeded.
            if (partNumberParameter == null) return;

            _document.Transaction(() =>
            {
                _document.ActiveView.ViewTemplateId = ElementId.InvalidElementId;
                filterController.ClearFilters(_document.ActiveView);

                AddUndefinedCableTraysFilter(_document, filterController, partNumberParameter);
                AddDefinedCableTraysFilter(filterController, partNumberParameter);

                filterController.AddExistFilters(_document.ActiveView);
            }, TransactionNames.SetFilters);
        }

        public static void AddUndefinedCableTraysFilter(Document document, FilterController filterController, SharedParameterElement partNumberParameter)
        {
            // The rule compares the part-number parameter with the text "---" through a factory
            // that takes the document, and the filter spans both cable trays and cable tray
            // fittings.
            var filter = filterController.GetFilter("# VELTETEC # КЛ, СДКЛ - Код изделия = \"---\"",
                                                    new System.Collections.Generic.List<ElementId> { new ElementId(BuiltInCategory.OST_CableTray), new ElementId(BuiltInCategory.OST_CableTrayFitting) },
                                                    new System.Collections.Generic.List<FilterRule> { ZensaRix.VELTETEC.Revit.Logic.SDK.RevitVersions.RevitVersionResolver.ParameterFilterRuleFactory.CreateEqualsRule(document, partNumberParameter.Id, "---") });
            var overrideGraphicSettings = new OverrideGraphicSettings();
            // A solid red fill at 20 percent surface transparency, with red projection lines,
            // makes placeholder parts stand out.
            filterController.SetSolidGraphicSettings(overrideGraphicSettings, new Color(255, 0, 0));
            overrideGraphicSettings.SetSurfaceTransparency(20);
            overrideGraphicSettings.SetProjectionLineColor(new Color(255, 0, 0));

            // Overrides go to the active view of the controller's document, not of the document
            // argument; the two match because both callers build the controller on the document
            // they pass.
            filterController.Document.ActiveView.SetFilterOverrides(filter.Id, overrideGraphicSettings);
        }

        private void AddDefinedCableTraysFilter(FilterController filterController, SharedParameterElement partNumberParameter)
        {
            var filter = filterController.GetFilter("# VELTETEC # КЛ, СДКЛ - Код изделия != \"---\"",
                                                    new System.Collections.Generic.List<ElementId> { new ElementId(BuiltInCategory.OST_CableTray), new ElementId(BuiltInCategory.OST_CableTrayFitting) },
                                                    new System.Collections.Generic.List<FilterRule> { ZensaRix.VELTETEC.Revit.Logic.SDK.RevitVersions.RevitVersionResolver.ParameterFilterRuleFactory.CreateNotEqualsRule(_document, partNumberParameter.Id, "---") });
            var overrideGraphicSettings = new OverrideGraphicSettings();
            // Ninety percent transparency plus halftone fades parts that already have a code,
            // which leaves the red placeholder parts prominent.
            overrideGraphicSettings.SetSurfaceTransparency(90);
            overrideGraphicSettings.SetHalftone(true);

            _document.ActiveView.SetFilterOverrides(filter.Id, overrideGraphicSettings);
        }
    }
}
