/*
 * Revit command that shows the lookup table update window for the active document as a modal
 * dialog and returns Succeeded after it closes; exceptions are logged and returned as Failed.
 * Unlike the main-window commands, it checks no shared parameters, sets no current document and
 * opens no transaction group around the dialog.
 */
using System;
using System.Reflection;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;
using ZensaRix.VELTETEC.UI.UpdateLookupTables.Views;

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.Veltetec
{
    [Transaction(TransactionMode.Manual)]
    internal class UpdateLookupTables : IExternalCommand
    {
        internal readonly ExternalCommandDefinition Definition =
            new ExternalCommandDefinition(MethodBase.GetCurrentMethod()?.DeclaringType);

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            try
            {
                var document = commandData.Application.ActiveUIDocument.Document;

                var window = new UpdateLookupTablesWindow(document);
                window.ShowDialog();

                return Result.Succeeded;
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                return Result.Failed;
            }
        }
    }
}
