/*
 * Resolves the active UIApplication, UIDocument and Document, then returns Succeeded. Execute
 * changes nothing in the document and makes no further calls.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.Tools
{
    [Transaction(TransactionMode.Manual)]
    class SetKeyNames : IExternalCommand
    {
        /// <summary>
        /// This field is not readonly, unlike the one in UniteCableTrays, so it can be reassigned
        /// after construction.
        /// </summary>
        internal ExternalCommandDefinition Definition = new ExternalCommandDefinition(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication applicaton = commandData.Application;
            UIDocument uidocument = applicaton.ActiveUIDocument;
            Document document = uidocument.Document;

            return Result.Succeeded;
        }
    }
}
