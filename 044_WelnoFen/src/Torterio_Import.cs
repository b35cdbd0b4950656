using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using TORTERIO;
using TORTERIO.TORTERIOTools;
using QuaroRo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace WelnoFen
{

	/// <summary>
	/// importiert Raumbeschriftungen und Plankopien aus den TORTERIO-Daten
	/// </summary>
	public class Torterio_Import
	{

		private Dictionary<string, ElementId> m_Types;
		private Dictionary<string, Autodesk.Revit.DB.Category> m_CategoryDic;

		/// <summary>
		/// The text type and subcategory caches live as long as this instance.
		/// </summary>
		public Torterio_Import()
		{
			m_Types = new Dictionary<string, ElementId>();
			m_CategoryDic = new Dictionary<string, Autodesk.Revit.DB.Category>();
		}

		#region "Main Execute"

		public void Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			Autodesk.Revit.DB.Transaction trans = null;

			try
			{
				TORTERIO.TORTERIOTools.TORTERIOMessaging.clearMessages();

				// Objekte holen
				Autodesk.Revit.DB.Document doc = commandData.Application.ActiveUIDocument.Document;

				// Parameter anlegen
				List<string> paramList = new List<string> { "TORTERIO_ID", "TORTERIO_XML" };
				// Parameters are created for the Views category before CreateViewPlans writes them
				// on the copied views. On elements lacking them, the GetParameters loops do
				// nothing.
				RevitFunctions.StartTransaction(doc, ref trans, "CreateParameters");
				CategorySet allcatset = new CategorySet();
				allcatset.Insert(doc.Settings.Categories.get_Item(BuiltInCategory.OST_Views));
				RevitSpezifigFunctions.CreateParameter(doc.Application, paramList, allcatset, BuiltInParameterGroup.PG_GENERAL, true);

				// Raumbeschriftungen erzeugen
				RemoveRoomTags(doc);
				// RemoveRoomTags above deletes every RoomTag in the document, not only ones from
				// earlier runs, so repeated imports do not pile up tags.
				LoadRoomTags(doc);
				// Finished here because CreateSheets opens its own transactions.
				RevitFunctions.FinishTransaction(ref trans, true);

				// Plankopien auslesen
				CreateSheets(doc);
			}
			catch (Exception ex)
			{
				TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Import!", "Execute", ex);
			}
			finally
			{
				RevitFunctions.FinishTransaction(ref trans, false);
			}

			// Errors are collected in TORTERIOMessaging instead of thrown, and shown together once
			// at the end.
			if (TORTERIOMessaging.MessageColl != null && TORTERIOMessaging.MessageColl.Count > 0)
			{
				F_MessagesMain messageForm = null;
				TORTERIOMessaging.MessagesShow(0, TORTERIOMessaging.MsgTypes.All, ref messageForm);
			}
		}

		#endregion

		#region "Funktionen"

		/// <summary>
		///Löschen der vorhandenen Raumbeschriftungen
		/// </summary>
		/// <param name="doc"></param>
		private void RemoveRoomTags(Document doc)
		{
			try
			{
				//Raumbeschriftungen
				List<Element> allRoomTags = RevitFunctions.GetElementsOfCategory(doc, BuiltInCategory.OST_RoomTags);
				List<ElementId> roomtagids = new List<ElementId>();
				if (allRoomTags != null && allRoomTags.Count > 0)
				{
					foreach (Element element in allRoomTags)
					{
						if (element != null && element is RoomTag)
							roomtagids.Add(element.Id);
					}
					//Raumbeschriftungen löschen
					doc.Delete(roomtagids);
				}
			}
			catch (Exception ex)
			{
				TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Löschen der Raumbeschriftungen!", "RemoveRoomTags", ex);
			}
		}

		/// <summary>
		/// Räume mit ihren Beschriftungen erstellen
		/// </summary>
		/// <param name="doc"></param>
		public void LoadRoomTags(Document doc)
		{
			try
			{
				List<Element> allRooms = RevitFunctions.GetElementsOfCategory(doc, BuiltInCategory.OST_Rooms);
				//Liste alle TORTERIO-Räume
				List<TorterioRoom> torterioRoomListe = new List<TorterioRoom>();
				if (allRooms != null && allRooms.Count > 0)
				{
					foreach (Element element in allRooms)
					{
						if (element is Room)
						{
							//TorterioRaum holen
							Room rvtroom = (Room)element;
							List<Parameter> xmlparams = (List<Parameter>)element.GetParameters("TORTERIO_XML");
							if (xmlparams != null && xmlparams.Count > 0)
							{
								// Only the first parameter of that name is read; null or empty XML
								// skips the room.
								string xmlstring = xmlparams[0].AsString();
								if (xmlstring != null && xmlstring != string.Empty)
								{
									//Objekt holen
									TorterioRoom ishroom = (TorterioRoom)TorterioBase.GetElementFromXML(xmlstring);
									torterioRoomListe.Add(ishroom);
									if (ishroom.Tags != null && ishroom.Tags.Count > 0)
									{
										//erstellt die Beschriftungen
										foreach (TorterioRoomTag torterioRoomTag in ishroom.Tags)
										{
											//neuen Tag erstellen
											RoomTag newTag = rvtroom.Document.Create.NewRoomTag(new LinkElementId(rvtroom.Id), new UV(torterioRoomTag.Position.X.MeterToFeet(), torterioRoomTag.Position.Y.MeterToFeet()), doc.ActiveView.Id);
											// The tag goes into the active view, which
											// CreateViewPlans later copies.
											foreach (Parameter ishidparam in newTag.GetParameters("TORTERIO_XML"))
												RevitFunctions.SetParamValue(ishidparam, torterioRoomTag.GetXML());
											// A new GUID is made on every run, so IDs do not
											// persist between imports.
											foreach (Parameter ishidparam in newTag.GetParameters("TORTERIO_ID"))
												RevitFunctions.SetParamValue(ishidparam, Guid.NewGuid().ToString());
										}
									}
								}
							}
						}
					}
				}
			}

			catch (Exception ex)
			{
				TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Erstellen der Raumbeschriftungen!", "RemoveRoomTags", ex);
			}
		}

		#region "Plankopien"


		/// <summary>
		/// Plankopien aufbauen
		/// </summary>
		/// <param name="doc"></param>
		public void CreateSheets(Document doc)
		{
			Transaction trans = null;
			try
			{
				/* Vorgangsweise:
				* - Auslesen der TORTERIO-Layouts
				* - Anlegen der Pläne 
				* - Erstellen der Ansichten (Ausschnitt, Skalierung)
				* - Importieren der Blöcke
				* - Ausfüllen der Attribute (TORTERIO ID + TORTERIO XML)
				* - Plankopfinfos
				*/

				//Dictionary aller Ansichtenbereiche
				Dictionary<ViewPlan, TorterioViewPort> allViewPlan = new Dictionary<ViewPlan, TorterioViewPort>();

				// Sheet numbers start at 50 and rise by one per created sheet, in layout order, passing
				// over numbers that other sheets, such as those of an earlier import, already hold.
				int planNummer = 50;
				//Ishlayouts auslesen
				List<TorterioLayout> torterioLayoutList = GetTORTERIOLayouts(doc);
				// The template sheet is found by name, case-insensitively. Without it, or without
				// a title block on it, no sheets are built and DeleteRoomTags gets an empty
				// dictionary.
				ViewSheet blankoSheet = new FilteredElementCollector(doc).OfClass(typeof(ViewSheet)).Where(tTmpVs => tTmpVs.Name.ToLower() == "Plan DIN A0".ToLower()).FirstOrDefault() as ViewSheet;
				if (blankoSheet != null)
				{
					//Vorlagen Familien für Kopien
					FamilyInstance planKopfBlK = new FilteredElementCollector(doc).OfClass(typeof(FamilyInstance)).OfCategory(BuiltInCategory.OST_TitleBlocks).Cast<FamilyInstance>().FirstOrDefault(q => q.OwnerViewId == blankoSheet.Id);
					if (planKopfBlK != null)
					{
						TorterioLayout modelSpaceLayout = null;
						TorterioLayout layerLayout = null;
						List<TorterioLayout> notModelandLayerLayout = new List<TorterioLayout>();
						foreach (TorterioLayout torterioLayout in torterioLayoutList)
						{
							// Only layouts other than ModelSpace and LayerLayout become sheets,
							// with names compared case-insensitively. ModelSpace feeds the model
							// blocks. If several layouts share a special name, the last one wins.
							if (torterioLayout.Name.ToLower() == "ModelSpace".ToLower())
								modelSpaceLayout = torterioLayout;
							else if (torterioLayout.Name.ToLower() == "LayerLayout".ToLower())
								layerLayout = torterioLayout;
							else
								notModelandLayerLayout.Add(torterioLayout);
						}

						foreach (TorterioLayout torterioLayout in notModelandLayerLayout)
						{
							RevitFunctions.StartTransaction(doc, ref trans, "CreateSheets");
							while (new FilteredElementCollector(doc).OfClass(typeof(ViewSheet)).Cast<ViewSheet>().Any(tTmpVs => tTmpVs.SheetNumber == Convert.ToString(planNummer)))
								planNummer++;
							//Sheet anlegen
							ViewSheet curSheet = ViewSheet.Create(doc, planKopfBlK.GetTypeId());
							curSheet.Name = torterioLayout.Name;

							curSheet.SheetNumber = Convert.ToString(planNummer);

							if (curSheet.Name.ToLower() == "WELTEDEX_Fluchtwegplan".ToLower() || curSheet.Name.ToLower() == "WELTEDEX_Fluchtwegplan_180".ToLower())
							{
								List<Element> allPlkElements = new FilteredElementCollector(doc, curSheet.Id).ToElements().ToList();
								if (allPlkElements != null && allPlkElements.Count > 0)
								{
									foreach (Element element in allPlkElements)
									{
										// Only the first element with this name is deleted,
										// because of the break.
										if (element.Name.ToLower() == "Plan DIN A0 - mit Index".ToLower())
										{
											doc.Delete(element.Id);
											break;
										}
									}
								}
							}

							RevitFunctions.FinishTransaction(ref trans, true);

							//Blöcke importieren
							RevitFunctions.StartTransaction(doc, ref trans, "CreateSheets");
							CreateBlks(doc, torterioLayout.LayoutBlks, curSheet, false, true);
							RevitFunctions.FinishTransaction(ref trans, true);

							//Blankoinformationen ausfüllen!
							RevitFunctions.StartTransaction(doc, ref trans, "CreateSheets");
							FillPlk(doc, torterioLayout, curSheet);
							RevitFunctions.FinishTransaction(ref trans, true);

							//erstellen der Ansichtenbereiche
							Dictionary<ViewPlan, TorterioViewPort> d = CreateViewPlans(doc, torterioLayout, curSheet);
							//in die allgemeine Liste kopieren
							if (d != null && d.Count > 0)
							{
								foreach (var item in d)
								{
									if (!allViewPlan.ContainsKey(item.Key))
										allViewPlan.Add(item.Key, item.Value);
								}
							}
							planNummer++;
						}
						//im Model Space die Blöcke erstellen
						RevitFunctions.StartTransaction(doc, ref trans, "CreateSheets");
						// Runs after the loop so that allViewPlan holds the views of every layout,
						// which the per-view hiding of model blocks needs. A null modelSpaceLayout
						// is checked inside.
						CreateBlksFromLayout(doc, modelSpaceLayout, allViewPlan);
						RevitFunctions.FinishTransaction(ref trans, true);
					}
				}
				RevitFunctions.StartTransaction(doc, ref trans, "CreateSheets");
				DeleteRoomTags(doc, allViewPlan);
				RevitFunctions.FinishTransaction(ref trans, true);
			}
			catch (Exception ex)
			{
				TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Erstellen der Pläne!", "CreateSheets", ex);
			}
			finally
			{
				// Called on every path; after an exception it finishes any transaction still open
				// with false.
				RevitFunctions.FinishTransaction(ref trans, false);
			}
		}

		/// <summary>
		/// TorterioLayout laden: Alle TORTERIO-LayoutBlk sind in Wänden eingehängt
		/// </summary>
		/// <param name="doc"></param>
		/// <returns></returns>
		private static List<TorterioLayout> GetTORTERIOLayouts(Document doc)
		{
			List<TorterioLayout> result = new List<TorterioLayout>();
			try
			{
				List<Element> allWalls = RevitFunctions.GetElementsOfClass(doc, typeof(Wall));
				if (allWalls != null && allWalls.Count > 0)
				{
					foreach (Element wall in allWalls)
					{
						if (wall is Wall)
						{
							Wall torterioWall = (Wall)wall;
							List<Parameter> wallparams = (List<Parameter>)torterioWall.GetParameters("TORTERIO_XML");
							if (wallparams != null && wallparams.Count > 0)
							{
								string xmlstring = wallparams[0].AsString();
								if (xmlstring != null && xmlstring != string.Empty)
								{
									TorterioBase xmlobject = TorterioBase.GetElementFromXML(xmlstring);
									// Wall XML that is not a layout is ignored.
									if (xmlobject != null && xmlobject is TorterioLayout)
										result.Add((TorterioLayout)xmlobject);
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Auslesen der Layouts aus den Wänden!", "GetTORTERIOLayouts", ex);
			}
			return result;
		}

		/// <summary>
		/// erstellt die ViewPlans einer Plankopie
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="torterioLayout"></param>
		/// <param name="parentSheet"></param>
		public Dictionary<ViewPlan, TorterioViewPort> CreateViewPlans(Document doc, TorterioLayout torterioLayout, ViewSheet parentSheet)
		{
			Dictionary<ViewPlan, TorterioViewPort> result = new Dictionary<ViewPlan, TorterioViewPort>();
			Transaction trans = null;

			try
			{
				if (torterioLayout.ViewPorts != null && torterioLayout.ViewPorts.Count > 0)
				{
					int counter = 1;
					foreach (TorterioViewPort curViewPort in torterioLayout.ViewPorts)
					{
						//Ansicht mit all ihren Eigenschaften unter neu anlegen
						RevitFunctions.StartTransaction(doc, ref trans, "CreateSheets");

						// The active view is copied with its detailing, so it must be a plan view
						// for the cast below. The room tags LoadRoomTags placed in it come along
						// into every copy, which is what HideOutofBoundRoomTags and DeleteRoomTags
						// later work on.
						ElementId newViewId = doc.ActiveView.Duplicate(ViewDuplicateOption.WithDetailing);
						ViewPlan newViewPlan = (ViewPlan)doc.GetElement(newViewId);
						// Names run layout_1, layout_2 and so on, since counter restarts per
						// layout, passing over names that other plans, such as those of an
						// earlier import, already hold. Scale below: Massstab 10 gives 100,
						// Massstab 8 gives 125.
						while (new FilteredElementCollector(doc).OfClass(typeof(ViewPlan)).Any(tTmpVp => tTmpVp.Name == torterioLayout.Name + "_" + counter.ToString()))
							counter++;
						newViewPlan.Name = torterioLayout.Name + "_" + counter.ToString();
						//Massstab anpassen
						newViewPlan.Scale = (int)Math.Round(1000.0 / curViewPort.Massstab);
						foreach (Parameter ishxmlparam in newViewPlan.GetParameters("TORTERIO_XML"))
							RevitFunctions.SetParamValue(ishxmlparam, curViewPort.GetXML());

						//Eigenschaften Rahmen anpassen
						newViewPlan.CropBoxActive = true;
						newViewPlan.CropBoxVisible = true;
						BoundingBoxXYZ cropBox = newViewPlan.CropBox;
						cropBox.Enabled = true;
						// FaktorMeterToFeet is feet per metre, so a corner at 10 m lands at about 32.8
						// ft.
						cropBox.Max = curViewPort.UR.CorrectPoint(TORTERIOMath.FaktorMeterToFeet).TorterioPointToXYZ();
						cropBox.Min = curViewPort.LL.CorrectPoint(TORTERIOMath.FaktorMeterToFeet).TorterioPointToXYZ();
						newViewPlan.CropBox = cropBox;

						RevitFunctions.FinishTransaction(ref trans, true);

						//Dimensionen erstellen
						RevitFunctions.StartTransaction(doc, ref trans, "CreateSheets");
						CreateDimensions(doc, curViewPort, newViewPlan);
						RevitFunctions.FinishTransaction(ref trans, true);
						//Linien erstellen
						RevitFunctions.StartTransaction(doc, ref trans, "CreateSheets");
						CreateLines(doc, curViewPort, newViewPlan);
						RevitFunctions.FinishTransaction(ref trans, true);
						//Texte erstellen
						RevitFunctions.StartTransaction(doc, ref trans, "CreateSheets");
						CreateTexts(doc, curViewPort, newViewPlan);
						RevitFunctions.FinishTransaction(ref trans, true);

						//Wenn eine Rotation vorliegt müssen alle Elemente gedreht werden! und dann wieder in den Rahmen eingepasst werden!
						if (curViewPort.Rotation != 0)
							RevitFunctions.RotateCroppedView(doc, newViewPlan, curViewPort.Rotation);

						//Die RaumTexte, die außerhalb des Bereiches sind ausblenden
						RevitFunctions.StartTransaction(doc, ref trans, "CreateSheets");
						// Runs after any rotation so tags are tested against the final crop box.
						HideOutofBoundRoomTags(doc, newViewPlan, curViewPort.Rotation);

						//in die Plankopie einhängen
						XYZ xyzpos = curViewPort.Position.CorrectPoint(1.0 / 100.0).TorterioPointToXYZ();
						// Both axes go through CorrectFeet2, the inverse of the export's factor.
						xyzpos = new XYZ(CorrectFeet2(xyzpos.X), CorrectFeet2(xyzpos.Y), 0);
						CreateViewPort(doc, parentSheet, xyzpos, newViewId, curViewPort.Rotation);

						//Attribute ausfüllen TORTERIO_ID UND TORTERIO_XML
						foreach (Parameter p in newViewPlan.GetParameters("TORTERIO_ID"))
							RevitFunctions.SetParamValue(p, System.Guid.NewGuid().ToString());
						foreach (Parameter p in newViewPlan.GetParameters("TORTERIO_XML"))
							RevitFunctions.SetParamValue(p, curViewPort.GetXML());
						RevitFunctions.FinishTransaction(ref trans, true);
						result.Add(newViewPlan, curViewPort);
						counter++;
					}
				}
				RevitFunctions.FinishTransaction(ref trans, true);
			}
			catch (Exception ex)
			{
				TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Erstellen der Ansichten!", "CreateViewPlans", ex);
			}
			finally
			{
				RevitFunctions.FinishTransaction(ref trans, false);
			}
			return result;
		}

		/// <summary>
		/// CreateMSBlks
		/// 1. Anlegen der Blöcke
		/// 2. Ausblenden der Blöcke
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="blkLayout"></param>
		/// <param name="allViewPlan"></param>
		public void CreateBlksFromLayout(Document doc, TorterioLayout blkLayout, Dictionary<ViewPlan, TorterioViewPort> allViewPlan)
		{
			try
			{
				if (blkLayout != null && blkLayout.ModelBlks != null)
				{
					// This first pass places only family instances, once, for all model blocks and
					// regardless of frozen layers. CAD files are imported per view in the loop
					// below.
					CreateBlks(doc, blkLayout.ModelBlks, null, true, true, false);

					foreach (var item in allViewPlan)
					{
						ViewPlan activeViewPlan = item.Key;
						TorterioViewPort torterioViewPort = item.Value;

						List<string> layerList = torterioViewPort.GetFrozenLayerList();
						List<TorterioBlock> modelBlocks = new List<TorterioBlock>();
						foreach (TorterioBlock torterioBlock in blkLayout.ModelBlks)
						{
							// The layer match is exact and case-sensitive.
							if (!layerList.Contains(torterioBlock.Layer))
								modelBlocks.Add(torterioBlock);
						}

						// Each view gets its own CAD import of the blocks not frozen there, and
						// those copies are hidden in every other view. With 3 views and 4 visible
						// blocks, 12 imports are made.
						if (modelBlocks.Count > 0)
						{
							// import a DWG and save its ElementIds in a list
							List<ElementId> elementsList = CreateBlks(doc, modelBlocks, null, true, false, true);

							//hide all blocks from the list that are in the other viewPlans

							foreach (ViewPlan t in allViewPlan.Keys)
							{
								if (t != activeViewPlan)
									t.HideElements(elementsList);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Erstellen der Blöcke!", "CreateBlksFromLayout", ex);
			}
		}

		/// <summary>
		/// löscht die Raumbeschriftungen im Ansichtenbereich
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="allViewPlan"></param>
		public void DeleteRoomTags(Document doc, Dictionary<ViewPlan, TorterioViewPort> allViewPlan)
		{
			try
			{
				foreach (var item in allViewPlan)
				{
					ViewPlan activeViewPlan = item.Key;
					TorterioViewPort viewPort = item.Value;
					List<string> frozenLayers = viewPort.GetFrozenLayerList();
					// Only tags owned by this view are checked.
					List<Element> allRoomTags = new FilteredElementCollector(doc).WherePasses(new ElementOwnerViewFilter(activeViewPlan.Id)).OfCategory(BuiltInCategory.OST_RoomTags).ToElements().ToList();
					if (allRoomTags != null && allRoomTags.Count > 0)
					{
						//Liste der Räume bzw. ihrer Tags holen!
						foreach (Element element in allRoomTags)
						{
							if (element != null && element is RoomTag)
							{
								try
								{
									RoomTag torterioTag = (RoomTag)element;
									Room rvtRoom = torterioTag.Room;
									if (rvtRoom != null)
									{
										string xmlRaumBezeich = "";
										if (rvtRoom.GetParameters("TORTERIO_XML").Count > 0)
										{
											xmlRaumBezeich = rvtRoom.GetParameters("TORTERIO_XML")[0].AsString();
											if (xmlRaumBezeich != null && xmlRaumBezeich != string.Empty)
											{
												TorterioBase ishraum = TorterioBase.GetElementFromXML(xmlRaumBezeich);
												if (ishraum != null && ishraum is TorterioRoom && ((TorterioRoom)ishraum).Tags != null && ((TorterioRoom)ishraum).Tags.Count > 0)
												{
													// The check is per room, not per tag: if any tag
													// stored in the room's XML lies on a frozen layer,
													// the tag in this view is deleted. A second delete
													// of the same tag throws and lands in the empty
													// catch, which also lets the remaining tags go on.
													foreach (TorterioRoomTag torterioRauRaumBezeich in ((TorterioRoom)ishraum).Tags)
													{
														if (torterioRauRaumBezeich != null && frozenLayers.Contains(torterioRauRaumBezeich.Layer))
															doc.Delete(torterioTag.Id);
													}
												}
											}
										}
									}
								}
								catch (Exception)
								{
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Löschen der Raumtexte!", "DeleteRoomTags", ex);
			}
		}

		/// <summary>
		/// Blankoinformationen ausfüllen 
		/// - Vergleich der Attributwerte des TORTERIO-Layouts mit iden des Sheets
		/// - erhalten der Attribütnamen, weil sie übereinstimmen müssen => Plankopf korrekt aufbauen
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="torterioLayout"></param>
		/// <param name="sheet"></param>
		private static void FillPlk(Document doc, TorterioLayout torterioLayout, ViewSheet sheet)
		{
			try
			{
				if (torterioLayout != null && sheet != null)
				{
					if (torterioLayout.LayoutBlks != null && torterioLayout.LayoutBlks.Count > 0)
					{
						//Parameterdurchlaufen
						//Alle Ishblks durchlaufen wg TYPENBeschriftung
						foreach (Parameter curParameter in sheet.Parameters)
						{
							//TORTERIOBlk suchen
							foreach (TorterioBlock torterioBlock in torterioLayout.LayoutBlks)
							{
								//Attribute holen
								if (torterioBlock.Attributes != null)
								{
									foreach (TorterioAttribut torterioAttribut in torterioBlock.Attributes)
									{
										// Names match case-insensitively. Read-only parameters and
										// "plannummer" are skipped, so the sheet number set in
										// CreateSheets stays. The break leaves only the attribute
										// loop, so if several blocks carry the same tag, the last
										// one wins.
										if (torterioAttribut.Tag.ToLower() == curParameter.Definition.Name.ToLower() && !curParameter.IsReadOnly && curParameter.Definition.Name.ToLower() != "plannummer")
										{
											curParameter.Set(torterioAttribut.Text);
											break;
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Befüllen des Blankopfes!", "FillPlk", ex);
			}
		}

		#region "Blöcke"

		/// <summary>
		/// erstellt die Blöcke abhängig der verfügbaren Möglichkeiten:
		/// zuerst wird versucht ein Familie (komponente) zu finden und einzufügen
		/// wenn dies nicht gefunden wird, wird ein ImportDWG importiert!
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="blks"></param>
		/// <param name="sheet"></param>
		/// <param name="modelSpace"></param>
		/// <param name="tryFamily"></param>
		/// <param name="tryCadImport"></param>
		/// <returns></returns>
		public List<ElementId> CreateBlks(Document doc, List<TorterioBlock> blks, Autodesk.Revit.DB.View sheet = null, bool modelSpace = true, bool tryFamily = true, bool tryCadImport = true, TorterioPoint offset = null)
		{
			// Collects the ids of placed instances and imports, which CreateBlksFromLayout hides
			// in other views.
			List<ElementId> _ret = new List<ElementId>();
			try
			{
				if (blks != null && blks.Count > 0)
				{
					foreach (TorterioBlock torterioBlock in blks)
					{
						// Per-block try, so one failing block does not stop the others; its error
						// is dropped.
						try
						{
							//Einfügepunkt in Revit Format
							XYZ startPoint = torterioBlock.Position.CorrectPoint(TORTERIOMath.FaktorMeterToFeet).TorterioPointToXYZ();

							FamilySymbol famSymbol = null; //einzufügende Familie
							if (tryFamily)
							{
								FilteredElementCollector tCol = new FilteredElementCollector(doc);
								IEnumerable<Family> curFamilies = tCol.OfClass(typeof(Family)).Cast<Family>().Where(e => e.FamilyCategory != null);
								foreach (Family family in tCol.ToElements())
								{
									// Family names match case-insensitively, and the first symbol
									// of the first matching family is used.
									if (family.Name.ToLower() == torterioBlock.Name.ToLower())
										if (family.GetFamilySymbolIds().Count > 0)
										{
											famSymbol = (FamilySymbol)doc.GetElement(family.GetFamilySymbolIds().ElementAt(0));
											break;
										}
								}
							}

							if (tryFamily && famSymbol != null)
							{
								//aktivieren des Symbols
								famSymbol.Activate();
								// Get the level
								Level level = (Level)doc.GetElement(doc.ActiveView.LevelId);
								// Create a column
								FamilyInstance column = doc.Create.NewFamilyInstance(startPoint, famSymbol, level, StructuralType.NonStructural);
								Line axis = Line.CreateBound(startPoint, startPoint + XYZ.BasisZ);
								ElementTransformUtils.RotateElement(doc, column.Id, axis, torterioBlock.Rotation);
								_ret.Add(column.Id);
							}
							else
							{
								// With no family found and tryCadImport false, the block is
								// skipped without a message. A null sheet is replaced by the
								// active view and stays so for all remaining blocks.
								if (tryCadImport)
								{
									//Blöcke importieren
									if (sheet == null)
										sheet = doc.ActiveView;
									List<ElementId> res = PrepareCadImport(doc, torterioBlock, sheet, modelSpace, offset);
									_ret.AddRange(res);
								}
							}
						}
						catch (Exception)
						{
						}
					}
				}
			}
			catch (Exception ex)
			{
				TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Erstellen der Blöcke!", "CreateBlks", ex);
			}
			return _ret;
		}

		/// <summary>
		/// Versucht anhand der vorhandenen Informationen und des Pfades einen Block zu importieren
		/// wird auch beim Import aus dem ModelSpace verwendet => ersetzen der ImportInformationen / Transformationen
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="blk"></param>
		/// <param name="sheet"></param>
		/// <param name="modelSpace"></param>
		/// <returns></returns>
		public List<ElementId> PrepareCadImport(Document doc, TorterioBlock blk, Autodesk.Revit.DB.View sheet, bool modelSpace = true, TorterioPoint offset = null)
		{
			List<ElementId> _ret = new List<ElementId>();
			try
			{
				if (blk != null)
				{
					// The DWG must sit in a "Blocks" folder next to the project file, named after
					// the block. A missing file yields an empty list without a message.
					string dwgFilenames = Path.Combine(Path.GetDirectoryName(doc.PathName), "Blocks\\" + blk.Name + ".dwg");
					if (File.Exists(dwgFilenames))
					{
						// Only the X scale is used; zero or negative falls back to 1.
						double scale = blk.Scale.X;
						if (scale <= 0)
							scale = 1;
						ElementId elemId = BlkImport(doc, scale, sheet, dwgFilenames, blk, modelSpace, offset);
						if (elemId != null)
							_ret.Add(elemId);
					}
				}
			}
			catch (Exception ex)
			{
				TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Erstellen eines Blockes!", "PrepareCadImport", ex);
			}
			return _ret;
		}

		/// <summary>
		/// der Import der einzelnen Blöcke (Übersetzung der Information -> Importoptionen)
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="scale"></param>
		/// <param name="view"></param>
		/// <param name="fileName"></param>
		/// <param name="TORTERIOBlock"></param>
		/// <returns></returns>
		public ElementId BlkImport(Document doc, double scale, Autodesk.Revit.DB.View view, string fileName, TorterioBlock TORTERIOBlock, bool modelSpace = true, TorterioPoint offset = null)
		{
			ElementId cadElemId = null;
			try
			{
				bool result = false;
				ElementId dxfLink = null;
				// In model space the position is multiplied by 10 and then by 0.33, so X 2 gives
				// 20 and then 6.6. On a sheet, Correctx divides by 100 and the result is
				// multiplied by 0.33, so X 200 gives 2 and then 0.66.
				XYZ referenceXYZ = new XYZ(CorrectFeet2(TORTERIOBlock.Position.X * 10), CorrectFeet2(TORTERIOBlock.Position.Y * 10), 0);
				XYZ referenceXYNonModel = new XYZ(CorrectFeet2(Correctx(TORTERIOBlock.Position.X)), CorrectFeet2(Correctx(TORTERIOBlock.Position.Y)), 0);
				DWGImportOptions dwgOptions = new DWGImportOptions();

				dwgOptions.ColorMode = ImportColorMode.BlackAndWhite;
				dwgOptions.OrientToView = false;
				dwgOptions.Placement = ImportPlacement.Origin;
				dwgOptions.ThisViewOnly = true;
				dwgOptions.Unit = ImportUnit.Millimeter;
				dwgOptions.VisibleLayersOnly = false;

				// Model space imports are placed shared, visible in all views, in metres and with
				// the block scale. Sheet imports keep origin placement, this view only and
				// millimetres, and do not use scale.
				if (modelSpace)
				{
					dwgOptions.ReferencePoint = referenceXYZ;
					dwgOptions.Placement = ImportPlacement.Shared;
					dwgOptions.ThisViewOnly = false;
					dwgOptions.Unit = ImportUnit.Meter;
					dwgOptions.CustomScale = scale;
				}
				else
				{
					dwgOptions.ReferencePoint = referenceXYNonModel;
				}

				result = doc.Import(fileName, dwgOptions, view, out dxfLink);
				if (result && dxfLink != null && dxfLink != ElementId.InvalidElementId)
				{
					cadElemId = dxfLink;
					Element newElement = doc.GetElement(dxfLink);
					newElement.Pinned = false;
					// The element is unpinned first, then rotated about a vertical axis through
					// the reference point.
					Line axis = Line.CreateBound(dwgOptions.ReferencePoint, dwgOptions.ReferencePoint + XYZ.BasisZ);
					ElementTransformUtils.RotateElement(doc, dxfLink, axis, TORTERIOBlock.Rotation);
				}
			}
			catch (Exception ex)
			{
				TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Importieren eines Blockes!", "BlkImport", ex);
			}
			// Null when the import failed or threw.
			return cadElemId;
		}
		#endregion


		/// <summary>
		/// ViewportBox in einer Plankopie erstellen
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="testSheet"></param>
		/// <param name="locxyz"></param>
		/// <param name="newview"></param>
		private void CreateViewPort(Document doc, ViewSheet testSheet, XYZ locxyz, ElementId newview, double rotation = 0)
		{
			Viewport.Create(doc, testSheet.Id, newview, locxyz);
		}

		#region "Bemaßung & Linien
		/// <summary>
		/// erstellen der vorgegebenen Dimensionen
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="torterioViewPort"></param>
		/// <param name="rvtSheet"></param>
		public void CreateDimensions(Document doc, TorterioViewPort torterioViewPort, Autodesk.Revit.DB.ViewPlan rvtSheet)
		{
			try
			{
				if (torterioViewPort.Dimensions != null && torterioViewPort.Dimensions.Count > 0)
				{
					foreach (TorterioDimension torterioDim in torterioViewPort.Dimensions)
					{
						CreateDimension(doc, torterioDim.Startpos, torterioDim.Endpos, rvtSheet);
					}
				}
			}
			catch (Exception ex)
			{
				TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Erstellen der Bemaßungen!", "CreateDimensions", ex);
			}
		}


		/// <summary>
		/// erstellt die Dimension der Linie
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="startPoint"></param>
		/// <param name="endpoint"></param>
		/// <param name="rvtsheet"></param>
		private void CreateDimension(Document doc, TorterioPoint startPoint, TorterioPoint endpoint, Autodesk.Revit.DB.ViewPlan rvtsheet)
		{
			try
			{
				XYZ rvtStartPoint = startPoint.CorrectPoint(TORTERIOMath.FaktorMeterToFeet).TorterioPointToXYZ();
				XYZ startPoint2;
				XYZ rvtEndPoint = endpoint.CorrectPoint(TORTERIOMath.FaktorMeterToFeet).TorterioPointToXYZ();
				XYZ endPoint2;

				// Twice the short curve tolerance keeps the witness lines long enough for
				// Line.CreateBound.
				double distance = doc.Application.ShortCurveTolerance * 2;

				// The witness lines go across the main direction. For (0,0)–(5,1), |dx| 5 exceeds
				// |dy| 1, so both lines are offset in Y. Ties go to the else branch.
				if (Math.Abs(startPoint.X - endpoint.X) > Math.Abs(startPoint.Y - endpoint.Y))
				{
					startPoint2 = new XYZ(((startPoint.X)).MeterToFeet(), ((startPoint.Y)).MeterToFeet() + distance, 0);
					endPoint2 = new XYZ(((endpoint.X)).MeterToFeet(), ((endpoint.Y)).MeterToFeet() + distance, 0);
				}
				else
				{
					startPoint2 = new XYZ(((startPoint.X)).MeterToFeet() + distance, ((startPoint.Y)).MeterToFeet(), 0);
					endPoint2 = new XYZ(((endpoint.X)).MeterToFeet() + distance, ((endpoint.Y)).MeterToFeet(), 0);

				}
				Line line1 = Line.CreateBound(rvtStartPoint, startPoint2);
				Line line2 = Line.CreateBound(rvtEndPoint, endPoint2);

				// These two model lines supply the references the dimension measures between, and
				// they stay in the model.
				ModelLine modelLine1 = (ModelLine)doc.Create.NewModelCurve(line1, rvtsheet.SketchPlane);
				ModelLine modelLine2 = (ModelLine)doc.Create.NewModelCurve(line2, rvtsheet.SketchPlane);

				ReferenceArray referencesArr = new ReferenceArray();
				referencesArr.Append(modelLine1.GeometryCurve.Reference);
				referencesArr.Append(modelLine2.GeometryCurve.Reference);

				XYZ startReferPoint = startPoint.CorrectPoint(TORTERIOMath.FaktorMeterToFeet).TorterioPointToXYZ();
				XYZ endReferPoint = endpoint.CorrectPoint(TORTERIOMath.FaktorMeterToFeet).TorterioPointToXYZ();
				Line referenceLine = Line.CreateBound(startReferPoint, endReferPoint);
				// The dimension line runs straight between the two given points.
				Dimension modelDim = doc.Create.NewDimension(rvtsheet, referenceLine, referencesArr);
			}
			catch (Exception ex)
			{
				TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Erstellen der Bemaßung!", "CreateDimension", ex);
			}
		}

		/// <summary>
		/// Linien erstellen
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="viewPort"></param>
		/// <param name="rvtSheet"></param>
		public void CreateLines(Document doc, TorterioViewPort viewPort, Autodesk.Revit.DB.ViewPlan rvtSheet)
		{
			try
			{
				if (viewPort.Lines != null && viewPort.Lines.Count > 0)
				{
					Categories complcats = doc.Settings.Categories;
					Autodesk.Revit.DB.Category cat = null;

					//Auswahl der Kategorie
					foreach (Autodesk.Revit.DB.Category curCat in complcats)
					{
						// The category is found by its German display name. With no match, cat
						// stays null and no subcategory is created.
						if (curCat.Name.ToLower() == "Linien".ToLower())
						{
							cat = curCat;
							break;
						}
					}

					foreach (TorterioLine torterioLine in viewPort.Lines)
					{
						if (torterioLine != null)
						{
							try
							{
								//Unterkategorie
								string subcatname = torterioLine.Layer + "_" + Convert.ToString((int)Math.Round(torterioLine.Width));
								//Start- und Endpunkt
								XYZ rvtStartPoint = torterioLine.StartPoint.CorrectPoint(TORTERIOMath.FaktorMeterToFeet).TorterioPointToXYZ();
								XYZ rvtEndPoint = torterioLine.EndPoint.CorrectPoint(TORTERIOMath.FaktorMeterToFeet).TorterioPointToXYZ();

								//Prüfung ob brauchbare Linie
								double distance = doc.Application.ShortCurveTolerance;
								// Lines no longer than ShortCurveTolerance in both X and Y are
								// skipped, since Revit refuses curves below that length.
								if (Math.Abs(rvtEndPoint.X - rvtStartPoint.X) > distance || Math.Abs(rvtEndPoint.Y - rvtStartPoint.Y) > distance)
								{
									//Linienbereich
									Line line1 = Line.CreateBound(rvtStartPoint, rvtEndPoint);
									//2. Model Line erstellen
									ModelCurve modelLine = doc.Create.NewModelCurve(line1, rvtSheet.SketchPlane);

									//Revit - Unterkategorie erstellen
									if (cat != null && !m_CategoryDic.ContainsKey(subcatname))
									{
										//Unterkategorie anlegen
										Autodesk.Revit.DB.Category newSubCat = complcats.NewSubcategory(cat, subcatname);
										// Subcategories are cached in m_CategoryDic for the life
										// of this instance, keyed by layer and rounded width.
										// Layer "A" with width 0.35 gives "A_0", and width 2.4
										// gives "A_2". The first line of a key fixes colour and
										// weight for all later lines of that key. The weight is
										// the width times 100, rounded and held to 1–16, so 0.35 gives 16. FromArgb
										// reads the int as packed ARGB, and the alpha is dropped.
										System.Drawing.Color torterioLineColor = System.Drawing.Color.FromArgb(torterioLine.Color);
										Autodesk.Revit.DB.Color cadLineColor = new Autodesk.Revit.DB.Color(torterioLineColor.R, torterioLineColor.G, torterioLineColor.B);
										//Farbe zuweisen
										newSubCat.LineColor = cadLineColor;
										//ist die Linienstärke größer als 0 => aktivieren
										if (torterioLine.Width > 0)
											newSubCat.SetLineWeight(Math.Min(16, Math.Max(1, (int)Math.Round(torterioLine.Width * 100))), GraphicsStyleType.Projection);
										//neue Kategorie in Dictionary kopieren
										m_CategoryDic.Add(subcatname, newSubCat);
									}

									//Zuweisung des Linienstils auf die Modellinie
									Autodesk.Revit.DB.Category revitSubCat = m_CategoryDic[subcatname];
									if (revitSubCat != null)
										modelLine.LineStyle = revitSubCat.GetGraphicsStyle(GraphicsStyleType.Projection);
								}
							}
							catch (Exception ex)
							{
								TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Erstellen einer Linie!", "CreateLines", ex);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Erstellen der Linien!", "CreateLines", ex);
			}
		}
		#endregion


		/// <summary>
		/// Texterstellung
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="viewPort"></param>
		/// <param name="rvtSheet"></param>
		public void CreateTexts(Document doc, TorterioViewPort viewPort, Autodesk.Revit.DB.ViewPlan rvtSheet)
		{
			try
			{
				if (viewPort.Texts != null && viewPort.Texts.Count > 0)
				{
					ElementId defTypeId = doc.GetDefaultElementTypeId(ElementTypeGroup.TextNoteType);
					TextNoteType rvtTextType = (TextNoteType)doc.GetElement(defTypeId);
					foreach (TorterioAttribut torterioText in viewPort.Texts)
					{
						try
						{
							//Einfügepunkt in Revit Format
							XYZ startPoint = torterioText.Position.CorrectPoint(TORTERIOMath.FaktorMeterToFeet).TorterioPointToXYZ();
							//TextID aus Dictionary
							ElementId textTypeID = null;
							//Wert für die Texthöhe
							double txtheight = 0.00328084 * torterioText.Height * 10;

							// Height is multiplied by 10 and then by feet per millimetre. For
							// example, 2.5 gives 25 and 0.00328084 * 25 ≈ 0.082 ft.
							System.Drawing.Color colcolor = System.Drawing.Color.FromArgb(torterioText.Color);
							Autodesk.Revit.DB.Color cadColor = new Autodesk.Revit.DB.Color(colcolor.R, colcolor.G, colcolor.B);

							//Abprüfung ob schon eine Texttype
							string texttypname = rvtTextType.Name + "_" + torterioText.Height.ToString() + "_" + Convert.ToString(torterioText.Color);
							// One text type is made per base type, height and colour, or taken
							// over from an earlier import, and cached in m_Types. Height.ToString
							// follows the current culture, so 2.5 may appear as "2,5" in the name.
							if (!m_Types.ContainsKey(texttypname))
							{
								//neuen Type anlegen oder den eines früheren Imports übernehmen
								TextNoteType dup = new FilteredElementCollector(doc).OfClass(typeof(TextNoteType)).Cast<TextNoteType>().FirstOrDefault(tTmpTt => tTmpTt.Name == texttypname) ?? (TextNoteType)rvtTextType.Duplicate(texttypname);
								//Texthöhe zuweisen
								List<Parameter> paramheigth = (List<Parameter>)dup.GetParameters("Textgröße");
								// "Textgröße" and "Farbe" are German parameter names. A missing
								// height parameter is tolerated, while the colour lookup indexes
								// [0] directly. ToWin32 packs the colour as R + G·256 + B·65536.
								if (paramheigth != null && paramheigth.Count > 0)
									paramheigth[0].Set(txtheight);
								//Farbe setzen
								dup.GetParameters("Farbe")[0].Set(ColorTranslator.ToWin32(colcolor));
								//ID des neuen Types zuweisen
								m_Types.Add(texttypname, dup.Id);
							}


							//Type aus Dictionary holen
							textTypeID = m_Types[texttypname];

							// After creation, the same height and colour are set on the type
							// again.
							TextNote newText = TextNote.Create(doc, rvtSheet.Id, startPoint, torterioText.Text, textTypeID);

							//Wert für die Texthöhe
							newText.Symbol.GetParameters("Textgröße")[0].Set(txtheight);
							//Farbe setzen
							newText.Symbol.GetParameters("Farbe")[0].Set(ColorTranslator.ToWin32(colcolor));
							//Text drehen
							Line rotationaxis = Line.CreateBound(startPoint, startPoint + XYZ.BasisZ);
							// Rotation is about a vertical axis through the insertion point, in
							// radians as RotateElement expects.
							ElementTransformUtils.RotateElement(doc, newText.Id, rotationaxis, torterioText.Rotation);
						}
						catch (Exception ex)
						{
							TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim ERstellen von einem Text!", "CreateTexts", ex);
						}
					}
				}
			}
			catch (Exception ex)
			{
				TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Erstellen von Texten!", "CreateTexts", ex);
			}

		}

		/// <summary>
		/// ausblenden der Raumtexte, die außerhalb des Ansichtsbereiches liegen
		/// </summary>
		private void HideOutofBoundRoomTags(Document doc, Autodesk.Revit.DB.View curview, double rotation = 0)
		{
			try
			{
				List<Element> allRoomTags = RevitFunctions.GetElementsOfCategory(doc, BuiltInCategory.OST_RoomTags, curview);
				if (allRoomTags != null && allRoomTags.Count > 0)
				{
					foreach (Element element in allRoomTags)
					{
						if (element != null && element is RoomTag)
						{
							RoomTag curTag = (RoomTag)element;
							BoundingBoxXYZ bb = curTag.get_BoundingBox(curview);

							LocationPoint lPoint = (LocationPoint)curTag.Location;

							bool elementOutOfBound = false;

							//Überprüfung der Lage
							if (lPoint != null)
							{
								// The comparisons use <= and >=, so a tag touching the crop edge
								// counts as outside.
								if (lPoint.Point.X <= curview.CropBox.Min.X || lPoint.Point.X >= curview.CropBox.Max.X) elementOutOfBound = true;
								if (lPoint.Point.Y <= curview.CropBox.Min.Y || lPoint.Point.Y >= curview.CropBox.Max.Y) elementOutOfBound = true;
							}


							// The bounding box is tested only when the location point is inside.
							if (bb != null && !elementOutOfBound)
							{
								if (bb.Min.X <= curview.CropBox.Min.X || bb.Max.X >= curview.CropBox.Max.X) elementOutOfBound = true;
								if (bb.Min.Y <= curview.CropBox.Min.Y || bb.Max.Y >= curview.CropBox.Max.Y) elementOutOfBound = true;
							}
							if (elementOutOfBound)
								curview.HideElements(new List<ElementId> { curTag.Id });
						}
					}
				}
			}
			catch (Exception ex)
			{
				TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Verstecken der überflüssigen Raumtexte!", "HideModuleNameAttribute", ex);
			}
		}

		#endregion

		#endregion

		#region "Hilfsfunktionen"

		private double Correctx(double x, double massstab = 100)
		{
			// With the default 100, 250 gives 2.5.
			return x * (1 / massstab);
		}
		private double CorrectFeet2(double x)
		{
			// 10 gives 3.3.
			return x * 0.33;
		}

		#endregion
	}
}
