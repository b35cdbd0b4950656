/*
 * Revit command that makes sure the ribbon combo box holds a wall mounting and then runs
 * SelectCableTraysToMounting on the active UIDocument with the wall action, returning Succeeded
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
	internal class MountingToWall : IExternalCommand
	{
		internal ExternalCommandDefinition Definition =
			new ExternalCommandDefinition(MethodBase.GetCurrentMethod().DeclaringType);

		public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			var application = commandData.Application;
			var document = application.ActiveUIDocument;

			// A vertical wall mounting that is already selected is kept. Any other selection is
			// replaced by the plain wall mounting, so both wall variants reach the same
			// MountingWall action.
			if (CableTrayMountingSetting.ComboBoxMounting.SelectedMounting != BuiltInMounting.ToWallVert)
				CableTrayMountingSetting.ComboBoxMounting.SelectItem(BuiltInMounting.ToWall);

			SelectCableTraysToMounting.Execute(document, SelectCableTraysToMounting.Action.MountingWall);

			return Result.Succeeded;
		}
	}
}
