/*
 * Opens a modal dialog on the active document for updating lookup tables in families. The command
 * reports success to Revit however the dialog is closed.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using ZensaRix.VELTETEC.Revit.Logic.Project;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.Test
{
    [Transaction(TransactionMode.Manual)]
    class LookupTablesInFamilies : IExternalCommand
    {
        internal readonly ExternalCommandDefinition Definition = new ExternalCommandDefinition(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication applicaton = commandData.Application;
            UIDocument uidocument = applicaton.ActiveUIDocument;
            Document document = uidocument.Document;

            // For update lookup tables in Revit families
            LookupTablesWindow lookupTablesWindow = new LookupTablesWindow(document);
            // ShowDialog blocks until the window closes. Its return value is never read, so
            // Execute returns Succeeded even if the dialog is cancelled.
            lookupTablesWindow.ShowDialog();

            return Result.Succeeded;
        }
    }
}
