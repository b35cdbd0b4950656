/*
 * Revit command that passes the active UIDocument, not its Document, to SelectCableTraysToMounting
 * with the DeleteMounting action. It starts no transaction and catches nothing, so it returns
 * Succeeded only when that call returns.
 */
using System.Reflection;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Revit.Logic.CableTrayTools;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.MountingSystem
{
	[Transaction(TransactionMode.Manual)]
	internal class DeleteMounting : IExternalCommand
	{
		internal readonly ExternalCommandDefinition Definition =
			new ExternalCommandDefinition(MethodBase.GetCurrentMethod().DeclaringType);

		public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			var application = commandData.Application;
			var document = application.ActiveUIDocument;

			SelectCableTraysToMounting.Execute(document, SelectCableTraysToMounting.Action.DeleteMounting);

			return Result.Succeeded;
		}
	}
}
