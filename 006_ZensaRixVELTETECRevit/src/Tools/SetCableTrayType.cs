/*
 * Sets the document's default cable tray type from a chosen tray. It uses a tray from the current
 * selection if there is one, otherwise one the user picks. It then commits the change and
 * refreshes the ribbon's type combo box.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using ZensaRix.VELTETEC.Revit.Properties;

namespace ZensaRix.VELTETEC.Revit.Tools;

public static class SetCableTrayType
{
	public static void Execute(UIDocument uiDoc)
	{
		try
		{
			var doc = uiDoc.Document;
			var selection = uiDoc.Selection;
			var idsSelected = selection.GetElementIds();

			if (idsSelected is not null && idsSelected.Any())
			{
				// Takes the first selected cable tray. When the selection holds none, the result
				// is null and SetDefaultCableTrayType returns without changing anything.
				CableTray firstIdSelection = idsSelected.Select(doc.GetElement).Where(n => n is CableTray).OfType<CableTray>().FirstOrDefault();

				SetDefaultCableTrayType(firstIdSelection);
			}
			else
			{
				var statusText = StatusBarTexts.SetDefaultCableTrayType;

				// Keeps prompting until a cable tray is picked. Pressing Escape throws
				// OperationCanceledException, which ends the loop and is ignored below.
				while (true)
				{
					var reference = uiDoc.Selection.PickObject(ObjectType.Element, statusText);

					var element = doc.GetElement(reference);

					if (element is not CableTray cableTray)
					{
						continue;
					}

					SetDefaultCableTrayType(cableTray);
					break;
				}
			}
		}
		catch (Autodesk.Revit.Exceptions.OperationCanceledException)
		{
			// ignored
		}
		catch (Exception e)
		{
			Logger.Error(e);
		}
	}

	private static void SetDefaultCableTrayType(CableTray cableTray)
	{
		try
		{
			if (cableTray is null) return;

			Document doc = cableTray.Document;
			ElementId idType = cableTray.GetTypeId();

			using Transaction transaction = new Transaction(doc, TransactionNames.CableTrayType);
			transaction.Start();
			doc.SetDefaultElementTypeId(ElementTypeGroup.CableTrayType, idType);
			transaction.Commit();

			// Reached only after a successful Commit. If an earlier step throws, disposing the
			// using transaction rolls back the started change.
			AddIn.RibbonPanels.Items.CableTraySelect.ComboBoxType.SetItemCurrent(doc);
		}
		catch (Exception e)
		{
			Logger.Error(e);
		}
	}
}
