/*
 * Exports rooms, windows and doors of the active Revit document into the SQL Server table
 * [RKV].[T_ITEMS_GEOM]. Execute opens the data source and a transaction, then runs GetRooms,
 * GetWindows and GetDoors in that order. Each of these turns element locations into metre-based
 * points and gathers the level name and parameter text. Each then hands one row at a time to
 * InsertItem, which writes it through the shared field m_DS. Errors are collected in
 * TORTERIOMessaging instead of being thrown, so at the end Execute shows either the collected
 * messages or a success box.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using QuaroRo;
using TORTERIO.TORTERIOTools;
using ISH.XMLStructure;

namespace WelnoFen
{
    public class Ish_RKV_Export
    {

        /// <summary>
        /// Data source created in Execute and used by every InsertItem call, so InsertItem must not
        /// run before Execute has set it.
        /// </summary>
        private ISHDataSource m_DS;

        public Ish_RKV_Export()
        {

        }

        /// <summary>
        /// Clears the message collection first, so the final check sees only messages raised during
        /// this run. Any message at all, even one from a single failed category, replaces the
        /// success box with the message dialog.
        /// </summary>
        public void Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Transaction t = null;

            try
            {
                TORTERIOMessaging.clearMessages();
                Document doc = commandData.Application.ActiveUIDocument.Document;
                // The SQL server comes from the setting RkvSqlServer; without it, this machine.
                string server = System.Configuration.ConfigurationManager.AppSettings["RkvSqlServer"] ?? "127.0.0.1";
                // Connects to the database FacilityData on the chosen server; the table written
                // later is named with its schema inside InsertItem.
                m_DS = new ISHSqlServerDS(server, "FacilityData", "sa", "<password>");


                // The transaction is finished in the finally block whether or not an exception
                // occurred.
                RevitFunctions.StartTransaction(doc, ref t, "Ish_RKV_Export");

                // Each of these methods catches its own exceptions, so an error in one category is
                // logged and the next category still runs.
                GetRooms(doc);
                GetWindows(doc);
                GetDoors(doc);
            }
            catch (Exception ex)
            {
                TORTERIOMessaging.MessageAdd("Fehler beim Export!", "Execute", ex);
            }
            finally
            {
                RevitFunctions.FinishTransaction(ref t);
            }


            if (TORTERIOMessaging.MessageColl != null && TORTERIOMessaging.MessageColl.Count > 0)
            {
                long MsgIdFilter = 0;
                var MsgTypeFilter = TORTERIOMessaging.MsgTypes.Exception | TORTERIOMessaging.MsgTypes.Warning | TORTERIOMessaging.MsgTypes.User;
                F_MessagesMain F_MsgDiag = null;

                TORTERIOMessaging.MessagesShow(MsgIdFilter, MsgTypeFilter, ref F_MsgDiag);
            }
            else
            {
                // Reached only when no message was recorded during the run.
                Interaction.MsgBox("Export erfolgreich!", MsgBoxStyle.Information, "Export...");
            }
        }

        /// <summary>
        /// Räume und deren Koordinaten auslesen, in RKV hinzufügen
        /// </summary>
        private object GetRooms(Document doc)
        {
            try
            {
                // Only elements that are a Room and whose GetBoundarySegments returns at least one
                // loop are exported; other rooms are skipped without a message. The method always
                // returns default, which Execute ignores.
                List<Element> rooms = RevitFunctions.GetElementsOfCategory(doc, BuiltInCategory.OST_Rooms);

                if (rooms != null && rooms.Count > 0)
                {
                    foreach (Element element in rooms)
                    {
                        if (element is Autodesk.Revit.DB.Architecture.Room)
                        {
                            Autodesk.Revit.DB.Architecture.Room r = (Autodesk.Revit.DB.Architecture.Room)element;
                            List<TorterioPoint> geom = new List<TorterioPoint>();

                            string levelname = GetEbeneneName(r);
                            if (r.GetBoundarySegments(new SpatialElementBoundaryOptions()).Count > 0)
                            {
                                foreach (IList<BoundarySegment> segmentList in r.GetBoundarySegments(new SpatialElementBoundaryOptions()))
                                {
                                    foreach (BoundarySegment segment in segmentList)
                                    {
                                        // Each segment contributes only its start point (end point
                                        // 0) to the outline.
                                        TorterioPoint p = RevitFunctions.XYZToIshPoint(segment.GetCurve().GetEndPoint(0));
                                        ConvertToMeter(ref p);
                                        geom.Add(p);
                                    }
                                    // Stops after the first boundary loop, so only that loop's
                                    // points form the room geometry.
                                    break;
                                }
                                // The room's location point becomes the annotation point GEOMANN,
                                // while geom holds the outline; only X and Y are converted and
                                // written, so height is dropped.
                                TorterioPoint geomann = RevitFunctions.XYZToIshPoint(((LocationPoint)r.Location).Point);
                                ConvertToMeter(ref geomann);
                                string att = GetParameterString(r);
                                // Rooms are written with GEWERK 49, windows with 46 and doors with
                                // 47; rkvID is always passed empty.
                                InsertItem("", doc.PathName, att, geom, geomann, 49, levelname);
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TORTERIOMessaging.MessageAdd("Fehler beim Auslesen der Räume!", "GetRooms", ex);
            }
            return default;
        }

        /// <summary>
        /// Fenster und deren Koordinaten auslesen, in RKV hinzufügen
        /// </summary>
        private object GetWindows(Document doc)
        {
            try
            {
                List<Element> windows = RevitFunctions.GetElementsOfCategory(doc, BuiltInCategory.OST_Windows);

                if (windows != null && windows.Count > 0)
                {
                    foreach (Element element in windows)
                    {
                        if (element is FamilyInstance)
                        {
                            // A window is exported only when FromRoom is set; if reading FromRoom
                            // throws, the window is treated as having no room and skipped.
                            bool vorhanden = false;
                            try
                            {
                                if (((FamilyInstance)element).FromRoom != null) vorhanden = true;
                            }
                            catch (Exception ex)
                            {
                                vorhanden = false;
                            }

                            if (vorhanden == true)
                            {
                                FamilyInstance inst = (FamilyInstance)element;
                                List<TorterioPoint> geom = new List<TorterioPoint>();
                                TorterioPoint itempos = RevitFunctions.XYZToIshPoint(((LocationPoint)inst.Location).Point);
                                string levelname = GetEbeneneName(inst);
                                ConvertToMeter(ref itempos);
                                // The window is stored as a 0.5 m square around its insertion
                                // point, not as its real outline.
                                geom = PointToRectangle(itempos);
                                string att = GetParameterString(inst);
                                InsertItem("", doc.PathName, att, geom, itempos, 46, levelname);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TORTERIOMessaging.MessageAdd("Fehler beim Auslesen der Fenster!", "GetWindows", ex);
            }

            return default;
        }

        /// <summary>
        /// Türen und deren Koordinaten auslesen, in RKV hinzufügen
        /// </summary>
        private object GetDoors(Document doc)
        {
            try
            {
                List<Element> windows = RevitFunctions.GetElementsOfCategory(doc, BuiltInCategory.OST_Doors);

                if (windows != null && windows.Count > 0)
                {
                    foreach (Element element in windows)
                    {
                        if (element is FamilyInstance)
                        {
                            FamilyInstance inst = (FamilyInstance)element;
                            List<TorterioPoint> geom = new List<TorterioPoint>();
                            // Unlike windows, doors need no FromRoom check; every FamilyInstance
                            // in the door category gets the same 0.5 m square.
                            TorterioPoint itempos = RevitFunctions.XYZToIshPoint(((LocationPoint)inst.Location).Point);
                            string levelname = GetEbeneneName(inst);
                            ConvertToMeter(ref itempos);
                            geom = PointToRectangle(itempos);
                            string att = GetParameterString(inst);
                            InsertItem("", doc.PathName, att, geom, itempos, 47, levelname);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TORTERIOMessaging.MessageAdd("Fehler beim Auslesen der Türen!", "GetDoors", ex);
            }

            return default;
        }

        /// <summary>
        /// Einheiten der Koordinaten ins Metermaß umrechnen
        /// </summary>
        private void ConvertToMeter(ref TorterioPoint point)
        {
            // Only X and Y are scaled; Z stays in Revit's internal feet, which does not matter
            // here because InsertItem writes only X and Y.
            point.X = point.X * TORTERIOMath.FaktorFeetToMeter;
            point.Y = point.Y * TORTERIOMath.FaktorFeetToMeter;
        }

        /// <summary>
        /// Einen Punkt zu einem gültigen Viereck machen
        /// </summary>
        /// <param name="point">Der Punkt, der umgerechnet werden soll</param>
        private List<TorterioPoint> PointToRectangle(TorterioPoint point)
        {
            // Expects metre coordinates, so e = 0.25 gives a 0.5 m by 0.5 m square. Example: point
            // (10, 5) yields (9.75, 5.25), (9.75, 4.75), (10.25, 4.75), (10.25, 5.25), starting at
            // the upper left and going counterclockwise.
            List<TorterioPoint> list = new List<TorterioPoint>();
            double e = 0.25;
            list.Add(new TorterioPoint(point.X - e, point.Y + e));
            list.Add(new TorterioPoint(point.X - e, point.Y - e));
            list.Add(new TorterioPoint(point.X + e, point.Y - e));
            list.Add(new TorterioPoint(point.X + e, point.Y + e));
            return list;
        }

        /// <summary>
        /// Namen des Levels, dem das Element zugehörig ist bekommen
        /// </summary>
        /// <param name="element">Element, zu dem man den Level haben will</param>
        private string GetEbeneneName(Element element)
        {
            string levelname = "";

            // Any failure, such as a LevelId that resolves to no Level, leaves the result as an
            // empty string instead of throwing.
            try
            {
                Level level = (Level)element.Document.GetElement(element.LevelId);
                levelname = level.Name;
            }
            catch(Exception ex)
            {

            }

            return levelname;
        }

        /// <summary>
        /// Atribute eines Elements bekommen
        /// </summary>
        /// <param name="element">Element, dessen Attribute abgefragt werden sollen</param>
        private string GetParameterString(Element element)
        {
            string att = "";
            try
            {
                // Adds one "Name:value" entry per parameter, each followed by a backslash and the
                // letter n, because the C# literal "\\n" is not a line break. If a parameter
                // throws, the entries gathered so far are kept.
                foreach (Parameter para in element.Parameters)
                {
                    att += para.Definition.Name + ":" + para.AsValueString() + "\\n";
                }
            }
            catch (Exception ex)
            {
            }

            // Cuts off the final two-character separator. Example: parameters Width 1.00 and
            // Height 2.00 give "Width:1.00\nHeight:2.00" with a literal backslash-n between them;
            // with no parameters the string stays empty.
            if (att.Length >= 2) att = att.Substring(0, att.Length - 2);
           
            return att;
        }

        /// <summary>
        /// Item einfügen
        /// </summary>
        /// <param name="rkvID">ID</param>
        /// <param name="dwgName">Name der Datei, aus der die Info stammt (URL)</param>
        /// <param name="att">Attribute</param>
        /// <param name="geom">Geometrie als Rechteck</param>
        /// <param name="geomann">Geometrieanwendung als Punkt</param>
        /// <param name="gewerk">Gewerk (Raum, Fenster, Türe)</param>
        /// <param name="ebene">Ebene oder Stockwerk, auf der/dem das Element liegt</param>
        private void InsertItem(string rkvID, string dwgName, string att, List<TorterioPoint> geom, TorterioPoint geomann, int gewerk, string ebene)
        {
            // Doubles single quotes in each text value so it can sit inside a quoted SQL string
            // literal; null values become empty, except att, which must not be null.
            att = att.Replace("'", "''");
            rkvID = (rkvID ?? "").Replace("'", "''");
            dwgName = (dwgName ?? "").Replace("'", "''");
            ebene = (ebene ?? "").Replace("'", "''");

            string sql = "insert into [RKV].[T_ITEMS_GEOM] (GEOM,GEOMANN,RKV_ID,DWG_NAME,ATTRIBUTES,GEWERK,EBENE) values (";
            string tmpG = "geometry::STGeomFromText('MULTIPOINT (";

            // Decimal commas from a culture such as German are turned into points, because WKT
            // requires a point as decimal separator. geom must hold at least one point, since the
            // trailing ", " is cut off afterwards.
            foreach (TorterioPoint g in geom)
            {
                tmpG += "("
                        + g.X.ToString().Replace(",", ".")
                        + " "
                        + g.Y.ToString().Replace(",", ".")
                        + "), ";
            }
            // Example: points (1.5, 2) and (3, 4) give "MULTIPOINT ((1.5 2), (3 4))", with 23
            // passed as the spatial reference id to STGeomFromText.
            tmpG = tmpG.Substring(0, tmpG.Length - 2) + ")', 23)";

            // GEOMANN is written as a one-point MULTIPOINT, and GEWERK is appended as an unquoted
            // number.
            sql += tmpG
                + ",geometry::STGeomFromText('MULTIPOINT ((" + geomann.X.ToString().Replace(",", ".") + " " + geomann.Y.ToString().Replace(",", ".") + "))', 23)"
                        + ",'" + rkvID + "'"
                        + ",'" + dwgName + "'"
                        + ",'" + att + "'"
                        + "," + gewerk
                        + ",'" + ebene + "')";
            
            // Each exported element is written with its own query.
            m_DS.RunQuery(sql);
        }
    }
}
