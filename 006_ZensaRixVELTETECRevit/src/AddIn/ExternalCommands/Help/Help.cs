/*
 * Opens the help through HelpStart.Execute and reports success.
 */
using System.Reflection;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Revit.Logic.CableTrayTools;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.Help
{
    /// <summary>
    /// Справка
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    internal class Help : IExternalCommand
    {
        /// <summary>
        /// Built from the constructor's declaring type, which is this class.
        /// </summary>
        internal readonly ExternalCommandDefinition Definition = new ExternalCommandDefinition(MethodBase.GetCurrentMethod().DeclaringType);

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Autodesk.Revit.UI.UIApplication uiApplication = commandData.Application;
            Autodesk.Revit.UI.UIDocument    uiDocument = uiApplication.ActiveUIDocument;
            Document                        document = uiDocument.Document;

            // HelpStart.Execute receives nothing from the command data. There is no try/catch
            // here, so an exception from it leaves Execute instead of becoming Result.Failed.
            HelpStart.Execute();
           
            return Result.Succeeded;
        }
    }
}
