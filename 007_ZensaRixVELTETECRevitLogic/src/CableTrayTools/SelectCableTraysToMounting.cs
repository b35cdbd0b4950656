/*
 * Creates, deletes or refreshes cable tray mountings on ceiling, floor or wall, each batch of
 * model changes wrapped in a Revit transaction named MountingSystem. With a preselection,
 * GetSelectedCableTrays merges the directly selected trays with trays resolved from selected
 * elements, drops duplicates by Id, and MountingForSelectedCableTrays runs the list action in one
 * transaction. Without a preselection, PickMounting or PickMountingWall loop on PickObject and
 * open one transaction per pick. The grouping setting decides whether a whole element or a point
 * on it is picked, and any picked point is projected onto the tray's location curve. For wall
 * mountings, the IsMoveToBase setting can add a second pick for the wall, a linked wall or the
 * tray.
 */
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using StatusBarTexts = ZensaRix.VELTETEC.Revit.Logic.Properties.StatusBarTexts;

namespace ZensaRix.VELTETEC.Revit.Logic.CableTrayTools
{
	/// <summary>
	/// Kabelbahnen für die Halterung auswählen.
	/// </summary>
	public static class SelectCableTraysToMounting
	{
		#region Execute

		/// <summary>
		/// Methode aufrufen.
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
				// If the preselection holds no usable trays, the method returns without falling
				// back to picking.
				if (selectedElementIds != null && selectedElementIds.Any())
				{
					var cableTrays = GetSelectedCableTrays(doc, selectedElementIds);
					if (!cableTrays.Any())
						return;

					// All preselected trays are handled in one transaction.
					// MountingForSelectedCableTrays logs its own exceptions, so Commit still runs
					// after a failure inside it.
					using (var transaction = new Autodesk.Revit.DB.Transaction(doc, TransactionNames.MountingSystem))
					{
						transaction.Start();

						MountingForSelectedCableTrays(action, cableTrays);

						transaction.Commit();
					}
				}
				else
				{
					var statusBarText = GetStatusBarText(action);

					// Ceiling, floor, delete and refresh share PickMounting. Wall mounting has its
					// own flow because it may need a wall as well as a tray.
					switch (action)
					{
						case Action.MountingCeiling:
						case Action.MountingFloor:
							PickMounting(uiDoc, action, statusBarText);
							break;
						case Action.MountingWall:
							PickMountingWall(uiDoc, statusBarText);
							break;
						case Action.DeleteMounting:
							PickMounting(uiDoc, action, statusBarText);
							break;
						case Action.RefreshMounting:
							PickMounting(uiDoc, action, statusBarText);
							break;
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

		#endregion

		#region GetSelectedCableTrays

		/// <summary>
		/// Alle ausgewählten Kabelbahnen und die Kabelbahn informationen zu den ausgewählten Durchfühungen holen
		/// Doppelte Kabelbahnen werden entfernt.
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="selectedElements"></param>
		/// <returns>Ausgewählte Kabelbahnen.</returns>
		private static List<Autodesk.Revit.DB.Electrical.CableTray> GetSelectedCableTrays(Autodesk.Revit.DB.Document doc, ICollection<Autodesk.Revit.DB.ElementId> selectedElements)
		{
			try
			{
				//Ausgewählte CableTrays holen
				var selectedElementList = selectedElements.Select(doc.GetElement).ToList();
				var cableTrays = selectedElementList.Where(n => n is Autodesk.Revit.DB.Electrical.CableTray)
					.OfType<Autodesk.Revit.DB.Electrical.CableTray>().ToList();

				//Kabelbahnen aus Durchführungen holen
				var cableTrayForFamilies = selectedElementList.Select(CableTrayAccessories.GetCableTray).ToList();

				//Liste nach Cabletray ID's
				var cableTrayIds = cableTrays.Select(n => n.Id).ToList();

				//Kabelbahnen aus den Durchführungen ohne Doppelte hinzufügen
				foreach (var cableTray in cableTrayForFamilies)
				{
					if (cableTray == null || cableTrayIds.Contains(cableTray.Id))
						continue;

					cableTrays.Add(cableTray);
					cableTrayIds.Add(cableTray.Id);
				}

				return cableTrays;
			}
			catch (Exception ex)
			{
				// On failure an empty list is returned, so Execute returns before any transaction
				// is opened.
				Logger.Error(ex);
				return new List<Autodesk.Revit.DB.Electrical.CableTray>();
			}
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
			try
			{
				// Group mode selects the group wording of the prompt; any other mode selects the
				// single wording.
				var groupingMode = Settings.VeltetecSettings.Load().GroupingMode;

				return action switch
				{
					Action.MountingCeiling => groupingMode == Settings.GroupingMode.Group ? StatusBarTexts.SelectCableTraysToMountingCeilingGroup : StatusBarTexts.SelectCableTraysToMountingCeilingSingle,
					Action.MountingFloor => groupingMode == Settings.GroupingMode.Group ? StatusBarTexts.SelectCableTraysToMountingFloorGroup : StatusBarTexts.SelectCableTraysToMountingFloorSingle,
					Action.MountingWall => groupingMode == Settings.GroupingMode.Group ? StatusBarTexts.SelectCableTraysToMountingWallGroup : StatusBarTexts.SelectCableTraysToMountingWallSingle,
					Action.DeleteMounting => StatusBarTexts.SelectCableTraysToMountingDelete,
					Action.RefreshMounting => StatusBarTexts.SelectCableTraysToMountingRefresh,
					_ => string.Empty
				};
			}
			catch (Exception ex)
			{
				// If the settings cannot be loaded, the prompt is left empty and picking still
				// goes on.
				Logger.Error(ex);
				return string.Empty;
			}
		}

		#endregion

		#region Required Methods

		/// <summary>
		/// Die Aktion für die ausgewählten Kabelbahnen aufrufen.
		/// </summary>
		/// <param name="action"></param>
		/// <param name="cableTrays"></param>
		private static void MountingForSelectedCableTrays(Action action, IList<Autodesk.Revit.DB.Electrical.CableTray> cableTrays)
		{
			try
			{
				// MountingWall is handled here for a list of trays, with no wall or point.
				switch (action)
				{
					case Action.MountingCeiling:
						MountingToCeiling.Create(cableTrays);
						break;
					case Action.MountingFloor:
						MountingToFloor.Create(cableTrays);
						break;
					case Action.MountingWall:
						MountingToWall.Create(cableTrays);
						break;
					case Action.DeleteMounting:
						MountingDelete.Delete(cableTrays);
						break;
					case Action.RefreshMounting:
						MountingRefresh.Refresh(cableTrays);
						break;
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Die Kabelbahn auswählen und die gewünschte Methode aufrufen.
		/// </summary>
		/// <param name="uiDoc"></param>
		/// <param name="action"></param>
		/// <param name="statusBarText"></param>
		private static void PickMounting(Autodesk.Revit.UI.UIDocument uiDoc, Action action, string statusBarText)
		{
			try
			{
				// Settings are reloaded on every pass, so a changed grouping mode takes effect
				// from the next pick on. The loop ends only when the pick is cancelled.
				while (true)
				{
					var doc = uiDoc.Document;

					var groupingMode = Settings.VeltetecSettings.Load().GroupingMode;
					// Group mode picks whole elements and yields no point. Otherwise
					// PointOnElement gives a GlobalPoint, and a mounting is placed at that spot.
					var objectType = groupingMode == Settings.GroupingMode.Group ? Autodesk.Revit.UI.Selection.ObjectType.Element : Autodesk.Revit.UI.Selection.ObjectType.PointOnElement;

					var reference = uiDoc.Selection.PickObject(objectType, statusBarText);
					var element = doc.GetElement(reference);

					var cableTray = element switch
					{
						Autodesk.Revit.DB.Electrical.CableTray n => n,
						Autodesk.Revit.DB.FamilyInstance n => CableTrayAccessories.GetCableTray(n),
						_ => null,
					};
					// A pick that does not resolve to a tray opens no transaction and simply
					// prompts again.
					if (cableTray == null)
						continue;

					var point = objectType == Autodesk.Revit.UI.Selection.ObjectType.PointOnElement ? reference.GlobalPoint : null;

					if (point != null)
					{
						// The location is cast to LocationCurve, and Project returns the nearest
						// point on that curve. A click on the tray's surface, offset from the
						// curve, therefore lands at the closest curve point.
						var curve = ((Autodesk.Revit.DB.LocationCurve)cableTray.Location).Curve;
						point = curve.Project(point).XYZPoint;
					}

					using (var transaction = new Autodesk.Revit.DB.Transaction(doc, TransactionNames.MountingSystem))
					{
						transaction.Start();

						// MountingAction logs its own exceptions, so this transaction is committed
						// even if the action failed.
						MountingAction(action, cableTray, point);

						transaction.Commit();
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
		/// Die gewünschte Methode aufrufen.
		/// </summary>
		/// <param name="action"></param>
		/// <param name="cableTray"></param>
		/// <param name="point"></param>
		private static void MountingAction(Action action, Autodesk.Revit.DB.Electrical.CableTray cableTray, Autodesk.Revit.DB.XYZ point)
		{
			try
			{
				// There is no MountingWall case here, because wall picks go through
				// PickMountingWall. The point is passed only to ceiling and floor creation, while
				// delete and refresh work on the picked tray segment.
				switch (action)
				{
					case Action.MountingCeiling:
						MountingToCeiling.Create(cableTray, point);
						break;
					case Action.MountingFloor:
						MountingToFloor.Create(cableTray, point);
						break;
					case Action.DeleteMounting:
						MountingDelete.DeleteSegment(cableTray);
						break;
					case Action.RefreshMounting:
						MountingRefresh.RefreshSegment(cableTray);
						break;
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Wandauswahl für die Halterung
		/// </summary>
		/// <param name="uiDoc"></param>
		/// <param name="statusBarText"></param>
		private static void PickMountingWall(Autodesk.Revit.UI.UIDocument uiDoc, string statusBarText)
		{
			try
			{
				// Like PickMounting, this loop re-prompts after each pick until the user cancels.
				while (true)
				{
					var doc = uiDoc.Document;

					var groupingMode = Settings.VeltetecSettings.Load().GroupingMode;
					var objectType = groupingMode == Settings.GroupingMode.Group ? Autodesk.Revit.UI.Selection.ObjectType.Element : Autodesk.Revit.UI.Selection.ObjectType.PointOnElement;

					var reference = uiDoc.Selection.PickObject(objectType, statusBarText);
					var element = doc.GetElement(reference);

					var point = objectType == Autodesk.Revit.UI.Selection.ObjectType.PointOnElement ? reference.GlobalPoint : null;
					// The point is projected only when the element resolves to a tray. A point
					// picked on a wall is kept as clicked, and in group mode it stays null.
					point = GetPointOnCableTrayCurve(element, point);


					// The transaction is opened before PickForElementType, so any second pick made
					// there happens while this transaction is open.
					using (var transaction = new Autodesk.Revit.DB.Transaction(doc, TransactionNames.MountingSystem))
					{
						transaction.Start();

						PickForElementType(uiDoc, element, point);

						transaction.Commit();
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
		/// Ist das Element eine Kabelbahn wird der Punkt auf den Kurvenverlauf projektiert.
		/// </summary>
		/// <param name="element"></param>
		/// <param name="point"></param>
		/// <returns></returns>
		private static Autodesk.Revit.DB.XYZ GetPointOnCableTrayCurve(Autodesk.Revit.DB.Element element, Autodesk.Revit.DB.XYZ point)
		{
			try
			{
				// A null point, as in group mode, is passed straight through.
				if (point == null)
					return null;

				var cableTray = element switch
				{
					Autodesk.Revit.DB.Electrical.CableTray n => n,
					Autodesk.Revit.DB.FamilyInstance n => CableTrayAccessories.GetCableTray(n),
					_ => null,
				};

				if (cableTray == null)
					return point;

				var curve = ((Autodesk.Revit.DB.LocationCurve)cableTray.Location).Curve;
				point = curve.Project(point).XYZPoint;
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				// On error, null is returned, so the mounting is created without a point.
				return null;
			}
			return point;
		}

		/// <summary>
		/// Das ausgewählte Element anhand seines Typs bestimmen.
		/// </summary>
		/// <param name="uiDoc"></param>
		/// <param name="element"></param>
		/// <param name="point"></param>
		private static void PickForElementType(Autodesk.Revit.UI.UIDocument uiDoc, Autodesk.Revit.DB.Element element, Autodesk.Revit.DB.XYZ point)
		{
			try
			{
				// When IsMoveToBase is true, the first pick is paired with a second pick of a wall
				// or tray. When it is false, the wall mounting is created from the tray alone.
				var isMoveToBase = Settings.VeltetecSettings.Load().IsMoveToBase;

				if (isMoveToBase)
				{
					switch (element)
					{
						case Autodesk.Revit.DB.FamilyInstance familyInstance:

							var instanceCableTray = CableTrayAccessories.GetCableTray(familyInstance);
							if (instanceCableTray != null)
								PickWallForCableTray(uiDoc, instanceCableTray, point);
							// Returns even when no tray could be resolved from the instance, so no
							// second pick is made.
							return;

						case Autodesk.Revit.DB.Electrical.CableTray cableTray:
							PickWallForCableTray(uiDoc, cableTray, point);
							return;

						case Autodesk.Revit.DB.Wall wall:
							PickCableTrayForWall(uiDoc, wall, point);
							return;

						// If a linked model is picked first, the wall is taken from the link, and
						// no tray or point is passed yet.
						case Autodesk.Revit.DB.RevitLinkInstance revitLinkInstance:
							PickWallForRevitLink(uiDoc, revitLinkInstance);
							return;
					}
				}
				else
				{
					// On this path, picks of walls or linked models do nothing.
					switch (element)
					{
						case Autodesk.Revit.DB.FamilyInstance familyInstance:

							var instanceCableTray = CableTrayAccessories.GetCableTray(familyInstance);
							if (instanceCableTray != null)
								MountingToWall.Create(instanceCableTray, point: point);
							break;

						case Autodesk.Revit.DB.Electrical.CableTray cableTray:
							MountingToWall.Create(cableTray, point: point);
							break;
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Kabelbahn halten, Wand auswählen und die Halterung erstellen
		/// </summary>
		/// <param name="uiDoc"></param>
		/// <param name="cableTray"></param>
		/// <param name="point"></param>
		private static void PickWallForCableTray(Autodesk.Revit.UI.UIDocument uiDoc, Autodesk.Revit.DB.Electrical.CableTray cableTray, Autodesk.Revit.DB.XYZ point)
		{
			try
			{
				var groupingMode = Settings.VeltetecSettings.Load().GroupingMode;
				var statusBarText = groupingMode == Settings.GroupingMode.Group ? StatusBarTexts.SelectCableTraysToMountingWallGroupPickWall : StatusBarTexts.SelectCableTraysToMountingWallSinglePickWall;

				var doc = uiDoc.Document;

				// Cancelling this second pick is caught locally: the caller's transaction commits,
				// and the outer loop asks for the next element.
				var reference = uiDoc.Selection.PickObject(Autodesk.Revit.UI.Selection.ObjectType.Element, statusBarText);
				var element = doc.GetElement(reference);

				// Any other element ends this step without creating a mounting.
				switch (element)
				{
					case Autodesk.Revit.DB.RevitLinkInstance revitLinkInstance:
						PickWallForRevitLink(uiDoc, revitLinkInstance, cableTray, point);
						return;

					case Autodesk.Revit.DB.Wall wall:
						MountingToWall.Create(cableTray, wall, point);
						return;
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
		/// Wand halten, Kabelbahn auswählen und die Halterung erstellen
		/// </summary>
		/// <param name="uiDoc"></param>
		/// <param name="wall"></param>
		/// <param name="point"></param>
		private static void PickCableTrayForWall(Autodesk.Revit.UI.UIDocument uiDoc, Autodesk.Revit.DB.Wall wall, Autodesk.Revit.DB.XYZ point)
		{
			try
			{
				var groupingMode = Settings.VeltetecSettings.Load().GroupingMode;
				var statusBarText = groupingMode == Settings.GroupingMode.Group
					? StatusBarTexts.SelectCableTraysToMountingWallGroupPickTray
					: StatusBarTexts.SelectCableTraysToMountingWallSinglePickTray;

				var doc = uiDoc.Document;

				var reference = uiDoc.Selection.PickObject(Autodesk.Revit.UI.Selection.ObjectType.Element, statusBarText);
				var element = doc.GetElement(reference);

				switch (element)
				{
					case Autodesk.Revit.DB.Electrical.CableTray cableTray:
						// The point comes from the first pick, which here was on the wall;
						// GetPointOnCableTrayCurve leaves such a point unprojected.
						MountingToWall.Create(cableTray, wall, point);
						break;

					case Autodesk.Revit.DB.FamilyInstance familyInstance:

						var instanceCableTray = CableTrayAccessories.GetCableTray(familyInstance);
						if (instanceCableTray != null)
							MountingToWall.Create(instanceCableTray, wall, point);
						break;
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
		/// Wand auswählen und eine Halterung erstellen
		/// </summary>
		/// <param name="uiDoc"></param>
		/// <param name="revitLink"></param>
		/// <param name="point"></param>
		/// <param name="cableTray"></param>
		private static void PickWallForRevitLink(Autodesk.Revit.UI.UIDocument uiDoc, Autodesk.Revit.DB.RevitLinkInstance revitLink,
			Autodesk.Revit.DB.Electrical.CableTray cableTray = null, Autodesk.Revit.DB.XYZ point = null)
		{
			try
			{
				var groupingMode = Settings.VeltetecSettings.Load().GroupingMode;
				var statusBarText = groupingMode == Settings.GroupingMode.Group ? StatusBarTexts.SelectCableTraysToMountingWallGroupPickWallLink : StatusBarTexts.SelectCableTraysToMountingWallSinglePickWallLink;

				// The reference is resolved through LinkedElementId in the document of the
				// revitLink passed in.
				var reference = uiDoc.Selection.PickObject(Autodesk.Revit.UI.Selection.ObjectType.LinkedElement, statusBarText);

				var doc = revitLink.GetLinkDocument();
				var element = doc.GetElement(reference.LinkedElementId);
				// If the linked element is not a wall, nothing is created.
				if (element is not Autodesk.Revit.DB.Wall wall)
					return;

				// A null tray means the link was picked first, so the tray is picked now, using
				// the same link prompt.
				if (cableTray == null)
				{
					var document = uiDoc.Document;
					var objectType = groupingMode == Settings.GroupingMode.Group ? Autodesk.Revit.UI.Selection.ObjectType.Element : Autodesk.Revit.UI.Selection.ObjectType.PointOnElement;

					var documentReference = uiDoc.Selection.PickObject(objectType, statusBarText);

					var documentElement = document.GetElement(documentReference);

					// A point is taken from this pick only when none was passed in, and only
					// outside group mode.
					if (point == null)
						point = objectType == Autodesk.Revit.UI.Selection.ObjectType.PointOnElement ? documentReference.GlobalPoint : null;

					cableTray = documentElement switch
					{
						Autodesk.Revit.DB.Electrical.CableTray n => n,
						Autodesk.Revit.DB.FamilyInstance n => CableTrayAccessories.GetCableTray(n),
						_ => null,
					};

					if (cableTray == null)
						return;

					// As in PickMounting, the point is moved onto the tray's location curve.
					if (point != null)
					{
						var curve = ((Autodesk.Revit.DB.LocationCurve)cableTray.Location).Curve;
						point = curve.Project(point).XYZPoint;
					}
				}

				// The wall passed here belongs to the linked document, not to uiDoc.Document.
				MountingToWall.Create(cableTray, wall, point);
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

		#endregion

		#region Action

		/// <summary>
		/// The enum selects the prompt in GetStatusBarText, the picking flow in Execute, and the
		/// mounting call in MountingForSelectedCableTrays and MountingAction.
		/// </summary>
		public enum Action
		{
			/// <summary>
			/// Halterung an die Decke.
			/// </summary>
			MountingCeiling,

			/// <summary>
			/// Halterung an den Boden.
			/// </summary>
			MountingFloor,

			/// <summary>
			/// Halterung an eine Wand.
			/// </summary>
			MountingWall,

			/// <summary>
			/// Halterung löschen.
			/// </summary>
			DeleteMounting,

			/// <summary>
			/// Haltueng updaten.
			/// </summary>
			RefreshMounting
		}

		#endregion
	}
}
