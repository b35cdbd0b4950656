/*
 * Revit command that validates the active document's shared parameters, records it as the current
 * document and opens the main window on its cable tray type page inside a transaction group. After
 * the modal dialog closes, the group is assimilated and the ribbon combo boxes are refreshed; any
 * exception is logged and returned to Revit as Failed.
 */
using System;
using System.Reflection;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;
using ZensaRix.VELTETEC.Revit.Tools;
using ZensaRix.VELTETEC.UI.Veltetec;
using ZensaRix.VELTETEC.UI.SDK;

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.AddTypesAndFamilies
{
	/// <summary>
	/// Manual mode means Revit opens no transaction for the command, which is why the dialog runs
	/// inside a group this code starts.
	/// </summary>
	[Transaction(TransactionMode.Manual)]
	internal class AddCableTrayTypes : IExternalCommand
	{
		internal readonly ExternalCommandDefinition Definition =
			new ExternalCommandDefinition(MethodBase.GetCurrentMethod().DeclaringType);

		public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			try
			{
				var document = commandData.Application.ActiveUIDocument.Document;
				CheckSharedParameters.Check(document);

				ProcessingDocument.CurrentDocument = document;

				using (var transactionGroup = new TransactionGroup(document, TransactionNames.CableTrayType))
				{
					transactionGroup.Start();

					var window = new MainWindow(Definition.Name, document, WindowContent.AddCableTrayTypes);
					window.ShowDialog();

					// Merges every transaction committed while the dialog was open into one undo
					// step.
					transactionGroup.Assimilate();
				}

				ComboBoxes.SetItemsCurrent(document);
				return Result.Succeeded;
			}
			catch (Exception exception)
			{
				Logger.Error(exception);
				return Result.Failed;
			}
		}
	}
}
