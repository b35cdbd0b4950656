/*
 * Recolours the active view's cable trays by material index and also sets the filters that mark
 * undefined part numbers, perforated trays and wire trays. Execute stores the document, runs the
 * shared-parameter check and opens a transaction group. SetMaterialCableTraysView finds the
 * part-number and material-index shared parameters by GUID. In one transaction it then detaches
 * the view template, clears the view's filters and adds each filter in turn. AddMaterialFilter
 * builds one material filter and its colour from the same document field, so both helpers rely on
 * Execute having set it.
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
    internal class SetMaterialView : IExternalCommand
    {
        internal readonly ExternalCommandDefinition Definition = new ExternalCommandDefinition(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);
        private Document _document;

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            try
            {
                _document = commandData.Application.ActiveUIDocument.Document;
                CheckSharedParameters.Check(_document);

                using (var transactionGroup = new TransactionGroup(_document, TransactionNames.CableTrayType))
                {
                    transactionGroup.Start();
                    SetMaterialCableTraysView();
                    // Assimilate merges the inner transaction into a single undo entry that
                    // carries the group's name.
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

        private void SetMaterialCableTraysView()
        {
            CheckSharedParameters.Check(_document);
            var filterManager = new FilterController(_document);

            var sharedParameters = new FilteredElementCollector(_document)
                .OfClass(typeof(SharedParameterElement))
                .OfType<SharedParameterElement>()
                .ToList();

            var partNumberParameter = sharedParameters.FirstOrDefault(n => n.GuidValue == Guids.Adsk_PartNr);
            var materialIndexParameter = sharedParameters.FirstOrDefault(n => n.GuidValue == Guids.IndexMaterial);

            _document.Transaction(() =>
            {
                // Setting the template id to InvalidElementId detaches the view from its template,
                // so the filters and overrides set below act on the view itself.
                _document.ActiveView.ViewTemplateId = ElementId.InvalidElementId;
                filterManager.ClearFilters(_document.ActiveView);

                // The filters are set in a fixed order: undefined part numbers and perforated
                // trays first, then the six materials, then wire trays and fittings. In Revit, a
                // filter higher in a view's list wins where overrides conflict.
                SetUndefinedView.AddUndefinedCableTraysFilter(_document, filterManager, partNumberParameter);
                SetTypeView.AddPerforatedCableTraysFilter(_document, filterManager);

                // Each material index from 0 to 5 gets its own code and colour. For example, index
                // 2 yields the filter named "# VELTETEC # КЛ - Материал = *ГЦ*" with colour (9,
                // 131, 115).
                AddMaterialFilter(filterManager, "ЭГ", materialIndexParameter, 0, new Color(128, 130, 133));
                AddMaterialFilter(filterManager, "С",  materialIndexParameter, 1, new Color(174, 48, 51));
                AddMaterialFilter(filterManager, "ГЦ", materialIndexParameter, 2, new Color(9, 131, 115));
                AddMaterialFilter(filterManager, "Н",  materialIndexParameter, 3, new Color(0, 84, 132));
                AddMaterialFilter(filterManager, "О",  materialIndexParameter, 4, new Color(134, 108, 138));
                AddMaterialFilter(filterManager, "ЦЛ", materialIndexParameter, 5, new Color(109, 172, 222));
                
                SetTypeView.AddWireCableTrayFilter(_document, filterManager);
                SetTypeView.AddWireCableTrayFittingFilter(_document, filterManager);

                filterManager.AddExistFilters(_document.ActiveView);
            }, TransactionNames.SetFilters);
        }

        private void AddMaterialFilter(FilterController filterController, string code, SharedParameterElement materialIndexParameter, int index, Color color)
        {
            // This filter covers cable trays only, not fittings. It matches when the
            // material-index parameter equals the given integer, and the code appears only in its
            // name.
            var materialFilter = filterController.GetFilter($"# VELTETEC # КЛ - Материал = *{code}*",
                                                            new System.Collections.Generic.List<ElementId> { new ElementId(BuiltInCategory.OST_CableTray) },
                                                            new System.Collections.Generic.List<FilterRule> { ParameterFilterRuleFactory.CreateEqualsRule(materialIndexParameter.Id, index) });

            var overrideGraphicSettings = new OverrideGraphicSettings();
            filterController.SetSolidGraphicSettings(overrideGraphicSettings, color);

            // The settings filled with the solid colour are applied to the active view for this
            // filter's id.
            _document.ActiveView.SetFilterOverrides(materialFilter.Id, overrideGraphicSettings);
        }
    }
}
