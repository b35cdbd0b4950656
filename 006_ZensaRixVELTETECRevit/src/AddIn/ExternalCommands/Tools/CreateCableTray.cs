/*
 * Checks the active document's shared parameters, then hands the UIApplication to
 * NewCableTray.Execute. It returns Succeeded whenever neither call throws, and any exception
 * passes to Revit uncaught.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;
using ZensaRix.VELTETEC.Revit.Tools;

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.Tools
{
    [Transaction(TransactionMode.Manual)]
    class CreateCableTray : IExternalCommand
    {
        internal readonly ExternalCommandDefinition Definition = new ExternalCommandDefinition(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiApplication = commandData.Application;
            Document document = uiApplication.ActiveUIDocument.Document;
            // The check runs first, so NewCableTray starts only after CheckSharedParameters.Check
            // has returned without throwing.
            CheckSharedParameters.Check(document);

            NewCableTray.Execute(uiApplication);

            return Result.Succeeded;
        }
    }
}
