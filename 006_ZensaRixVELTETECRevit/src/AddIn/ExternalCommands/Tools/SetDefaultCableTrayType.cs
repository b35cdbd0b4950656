/*
 * Hands the active UIDocument to SetCableTrayType.Execute and returns Succeeded once that call
 * returns. It runs no shared-parameter check of its own.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;
using ZensaRix.VELTETEC.Revit.Tools;

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.Tools
{
    [Transaction(TransactionMode.Manual)]
    class SetDefaultCableTrayType : IExternalCommand
    {
        internal ExternalCommandDefinition Definition = new ExternalCommandDefinition(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication applicaton = commandData.Application;
            UIDocument uidocument = applicaton.ActiveUIDocument;

            // An exception thrown here reaches Revit uncaught, because Execute has no try block.
            SetCableTrayType.Execute(uidocument);

            return Result.Succeeded;
        }
    }
}
