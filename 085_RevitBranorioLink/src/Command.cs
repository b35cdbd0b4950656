using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RevitBranorioLink
{
    /// <summary>
    /// The external command the installer's manifest names ("RevitBranorioLink.Command"): it keeps the
    /// active document and the applications in the shared fields the modules read, then shows the
    /// model information form (Module_Declaration.Form1) that drives every export and import.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class Command : IExternalCommand
    {
        public static UIApplication rvtApp;
        public static UIDocument rvtDoc;
        public static Autodesk.Revit.Creation.Application rvt_createApp;

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            if (commandData.Application.ActiveUIDocument == null)
            {
                message = "Open a project before starting the data exchange.";
                return Result.Failed;
            }
            rvtApp = commandData.Application;
            rvtDoc = rvtApp.ActiveUIDocument;
            rvt_createApp = rvtApp.Application.Create;
            Module_Declaration.Form1.ShowDialog();
            return Result.Succeeded;
        }
    }
}
