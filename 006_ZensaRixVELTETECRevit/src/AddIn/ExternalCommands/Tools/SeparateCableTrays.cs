/*
 * Passes the active UIDocument to SelectCableTrays.Execute with Action.Separate, while
 * UniteCableTrays makes the same call with Action.Unite. Success is returned whenever that call
 * does not throw, and exceptions are not caught here.
 */
using System;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using ZensaRix.VELTETEC.Revit.Logic.CableTrayTools;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.Tools
{
    [Transaction(TransactionMode.Manual)]
    class SeparateCableTrays : IExternalCommand
    {
        /// <summary>
        /// In a field initializer the current method is the instance constructor, so DeclaringType
        /// is this command class.
        /// </summary>
        internal ExternalCommandDefinition Definition = new ExternalCommandDefinition(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication applicaton = commandData.Application;
            UIDocument uidocument = applicaton.ActiveUIDocument;

            SelectCableTrays.Execute(uidocument, SelectCableTrays.Action.Separate);

            return Result.Succeeded;
        }
    }
}
