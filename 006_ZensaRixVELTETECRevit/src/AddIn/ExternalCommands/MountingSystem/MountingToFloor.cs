/*
 * Revit command that selects the floor mounting in the shared ribbon combo box and then runs
 * SelectCableTraysToMounting on the active UIDocument with the floor action. It returns Succeeded
 * once that call returns.
 */
using System;
using System.Reflection;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items;
using ZensaRix.VELTETEC.Revit.Logic.CableTrayTools;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.MountingSystem
{
	[Transaction(TransactionMode.Manual)]
	internal class MountingToFloor : IExternalCommand
	{
		internal ExternalCommandDefinition Definition =
			new ExternalCommandDefinition(MethodBase.GetCurrentMethod().DeclaringType);

		public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			var application = commandData.Application;
			var document = application.ActiveUIDocument;

			// Runs before the selection step, so the combo box already shows the floor mounting
			// while that step runs.
			CableTrayMountingSetting.ComboBoxMounting.SelectItem(BuiltInMounting.ToFloor);
			SelectCableTraysToMounting.Execute(document, SelectCableTraysToMounting.Action.MountingFloor);

			return Result.Succeeded;
		}
	}
}
