/*
 * Lets the user split or join cable trays in Revit, either for the trays already selected or by
 * picking elements one after another. If the current selection has any elements, Execute filters
 * them down to cable trays and passes the whole list to the list overload. If nothing is selected,
 * Execute loops on PickObject instead, resolving each pick to a cable tray (directly, or through a
 * family instance) and dispatching each tray on its own. The Action value chooses between
 * SeparateCableTrays and UniteCableTrays and also picks the status bar prompt.
 */
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZensaRix.VELTETEC.Revit.Logic.CableTrayTools
{
	/// <summary>
	/// Kabelbahnen auswählen und trennen/zusammenfügen.
	/// </summary>
	public static class SelectCableTrays
	{
		#region Execute

		/// <summary>
		/// Trennen/Zusammenfügen.
		/// </summary>
		/// <param name="uiDoc"></param>
		/// <param name="action"></param>
		public static void Execute(Autodesk.Revit.UI.UIDocument uiDoc, Action action)
		{
			try
			{
				var doc = uiDoc.Document;
				var selection = uiDoc.Selection;
				var selectedElementIds = selection.GetElementIds();
				if (selectedElementIds != null && selectedElementIds.Any())
				{
					// Elements that are not cable trays are dropped here; if none are left,
					// nothing happens, and no picking loop is started either.
					var cableTrays = selectedElementIds.Select(doc.GetElement).Where(n => n is Autodesk.Revit.DB.Electrical.CableTray).OfType<Autodesk.Revit.DB.Electrical.CableTray>().ToList();
					if (cableTrays.Any())
						Execute(cableTrays, action);
				}
				else
				{
					var statusBarText = GetStatusBarText(action);

					// This loop only ends through an exception: cancelling the pick throws
					// OperationCanceledException, which the catch below swallows, while any other
					// error is logged.
					while (true)
					{
						var reference = uiDoc.Selection.PickObject(Autodesk.Revit.UI.Selection.ObjectType.Element, statusBarText);
						var element = doc.GetElement(reference);

						// Picked elements that are neither a cable tray nor a family instance are
						// ignored, and the user is asked for the next pick.
						switch (element)
						{
							case Autodesk.Revit.DB.Electrical.CableTray n:
								Execute(n, action);
								break;
							case Autodesk.Revit.DB.FamilyInstance familyInstance:
								GetCableTrayAndExecute(familyInstance, action);
								break;
						}
					}
				}
			}
			catch (Autodesk.Revit.Exceptions.OperationCanceledException)
			{
				//Auswahl ohne Auswahl bestätigt.
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Kabelbahn aus der Durchführung holen und die Aktion ausführen.
		/// </summary>
		/// <param name="familyInstance">Durchführung</param>
		/// <param name="action"></param>
		private static void GetCableTrayAndExecute(Autodesk.Revit.DB.FamilyInstance familyInstance, Action action)
		{
			// If no cable tray can be resolved from the instance, the pick is ignored.
			var cableTray = CableTrayAccessories.GetCableTray(familyInstance);
			if (cableTray != null)
				Execute(cableTray, action);
		}

		#endregion

		#region StatusBarText holen

		/// <summary>
		/// StatusBarText holen
		/// </summary>
		/// <param name="action"></param>
		/// <returns></returns>
		private static string GetStatusBarText(Action action)
		{
			// An unknown action value gives an empty prompt.
			return action switch
			{
				Action.Separate => StatusBarTexts.SelectCableTraysToSeparate,
				Action.Unite => StatusBarTexts.SelectCableTraysToUnion,
				_ => string.Empty
			};
		}

		#endregion

		#region Required Methods

		/// <summary>
		/// Aufteilen / Zusammenfügen
		/// </summary>
		/// <param name="cableTray"></param>
		/// <param name="action"></param>
		private static void Execute(Autodesk.Revit.DB.Electrical.CableTray cableTray, Action action)
		{
			switch (action)
			{
				case Action.Separate:
					SeparateCableTrays.Execute(cableTray);
					break;
				case Action.Unite:
					UniteCableTrays.Execute(cableTray);
					break;
			}
		}

		/// <summary>
		/// Aufteilen / Zusammenfügen
		/// </summary>
		/// <param name="cableTrays"></param>
		/// <param name="action"></param>
		private static void Execute(IList<Autodesk.Revit.DB.Electrical.CableTray> cableTrays, Action action)
		{
			switch (action)
			{
				case Action.Separate:
					SeparateCableTrays.Execute(cableTrays);
					break;
				case Action.Unite:
					UniteCableTrays.Execute(cableTrays);
					break;
			}
		}
		#endregion

		#region Action

		public enum Action
		{
			/// <summary>
			/// Aufteilen
			/// </summary>
			Separate,

			/// <summary>
			/// Zusammenfügen
			/// </summary>
			Unite
		}

		#endregion
	}
}
