using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Documents;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;
using ZensaRix.VELTETEC.Revit.Tools;

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.View
{
    /// <summary>
    /// Удаление фильтров с маркировками КП и поперечниками материалов КП в документе.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    internal class RemoveFiltersInDocument : IExternalCommand
    {
        internal readonly ExternalCommandDefinition Definition = new ExternalCommandDefinition(MethodBase.GetCurrentMethod()?.DeclaringType);

        /// <summary>
        /// Set on each Execute call. RemoveFiltersFromViewTransaction reads it, so Execute must
        /// have run first.
        /// </summary>
        private Document _document;
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            try
            {
                _document = commandData.Application.ActiveUIDocument.Document;

                // The check runs before anything is deleted, and a failure returns Failed.
                CheckSharedParameters.Check(_document);

                // Document.Delete requires an open transaction, so the removal is passed to the
                // Transaction helper with its name. Only filters whose names begin with the exact
                // prefix "# VELTETEC #" are removed.
                _document.Transaction(RemoveFiltersFromViewTransaction, TransactionNames.RemoveFilters);

                return Result.Succeeded;
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return Result.Failed;
            }
        }

        /// <summary>
        /// Транзакция удаления фильтров
        /// </summary>
        public void RemoveFiltersFromViewTransaction()
        {
            // Все фильтры с наименованиями маркировок КП и материалов КП.
            List<ElementId> filters = new FilteredElementCollector(_document)
                .OfClass(typeof(ParameterFilterElement))
                .OfType<ParameterFilterElement>()
                .Where(n => n.Name.StartsWith("# VELTETEC #"))
                .Select(n => n.Id).ToList();

            // Удадяем выбранные фильтры из списка фильтров в документе
            _document.Delete(filters);
        }
    }
}
