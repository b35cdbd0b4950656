/*
 * Removes from the active view every filter this add-in created and leaves the view's other
 * filters in place. Execute stores the active document in a field, runs the shared-parameter
 * check, then passes RemoveFiltersFromViewTransaction to the document's Transaction helper. That
 * method reads the stored field, so it depends on Execute having set it first.
 */
using System;
using System.Linq;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Documents;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;
using ZensaRix.VELTETEC.Revit.Tools;
using Autodesk.Revit.UI;

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.View
{
    [Transaction(TransactionMode.Manual)]
    internal class RemoveFiltersInCurrentView : IExternalCommand
    {
        /// <summary>
        /// In a field initializer the current method is the constructor, so DeclaringType resolves
        /// to this command class.
        /// </summary>
        internal readonly ExternalCommandDefinition Definition = new ExternalCommandDefinition(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);
        private Document _document;

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            try
            {
                _document = commandData.Application.ActiveUIDocument.Document;
                CheckSharedParameters.Check(_document);

                _document.Transaction(RemoveFiltersFromViewTransaction, TransactionNames.RemoveFilters);
                return Result.Succeeded;
            }
            catch (Exception ex)
            {
                // An exception from the check or from the transaction is logged and reported to
                // Revit as Failed, and message stays unset.
                Logger.Error(ex);
                return Result.Failed;
            }
        }

        public void RemoveFiltersFromViewTransaction()
        {
            // Only filters whose name starts with "# VELTETEC #" are collected, so filters the
            // user added to the view are never removed.
            var customFilterIds = new FilteredElementCollector(_document)
                .OfClass(typeof(ParameterFilterElement))
                .OfType<ParameterFilterElement>()
                .Where(n => n.Name.StartsWith("# VELTETEC #"))
                .Select(n => n.Id);

            var filters = _document.ActiveView.GetFilters();
            // Intersect keeps only ids that are both on the view and prefixed, without duplicates;
            // ToList materialises them before any filter is removed from the view.
            var filtersToRemove = filters.Intersect(customFilterIds).ToList();
            filtersToRemove.ForEach(_document.ActiveView.RemoveFilter);
        }
    }
}
