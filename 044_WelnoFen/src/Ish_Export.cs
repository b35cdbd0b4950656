/*
 * Exports the sheet layouts of the active Revit document into XML and stores it back inside the
 * model. Execute opens one transaction and then calls the steps in order: it deletes walls left by
 * an earlier export, generates IDs, writes room data into the rooms themselves, reads every sheet,
 * and saves each sheet's XML into a new wall. Reading a sheet descends from GetLayout through
 * GetViewPorts and GetViewPort to dimensions, lines and texts, and the title block comes from
 * GetPlk. Every method catches its own exceptions and adds them to the shared TORTERIO message
 * collection, so one failing element is reported and the export carries on.
 */
using System;
using System.Collections.Generic;
using System.Drawing; // Erfordert ein Assemblyverweis auf System.Drawing.dll
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.UI;

namespace WelnoFen
{
    public partial class Ish_Export
    {
        // Parametergruppe der ISH-IDs
        private const int IdParameterGroup = -5000131;
        // Parametergruppe der Plankopf-Attribute
        private const int PlkParameterGroup = -5000123;

        /// <summary>
        /// Horizontal distance added to the right-most viewport edge to place the title block; the
        /// constructor sets it to 195.
        /// </summary>
        public double PlkOffsetX { get; set; }
        /// <summary>
        /// Vertical distance added when placing the title block; the constructor sets it to 5.
        /// </summary>
        public double PlkOffsetY { get; set; }

        public Ish_Export()
        {
            PlkOffsetX = 195;
            PlkOffsetY = 5;
        }

        /// <summary>
        /// Entry point of the export. All model changes from the steps below happen in the single
        /// transaction ta.
        /// </summary>
        public void Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Document doc = commandData.Application.ActiveUIDocument.Document;
            Transaction ta = null;
            try
            {
                // Clears messages from earlier runs, so the dialog at the end shows only problems
                // from this export.
                TORTERIO.TORTERIOTools.TORTERIOMessaging.clearMessages();
                // The transaction must be open before the deletes, parameter writes and wall
                // creation below.
                RevitFunctions.StartTransaction(doc, ref ta, "Export");
                //Delete walls with TORTERIO_XML information
                DeleteISHLayoutWalls(doc);
                //Generate IDs for all text information on the layout
                GenISH_IDS(doc.Application, doc);

                // Room data goes into the rooms' own TORTERIO_XML parameters and not into the layout
                // walls, so it runs on its own.
                GetRoomsTags(doc);

                // The layouts are read after the old export walls are deleted and the IDs are
                // generated.
                Dictionary<string, QuaroRo.TorterioLayout> layouts = GetLayouts(doc, ta);

                // Writes each layout into a new wall while the same transaction is still open.
                SaveLayouts(doc, ta, layouts);
                // The helper methods catch their own exceptions, so this commit is still reached
                // when single elements failed and were only reported.
                RevitFunctions.FinishTransaction(ref ta, true);
            }
            catch (Exception ex)
            {
                // Only exceptions that escape the helpers land here, and the commit above is then
                // skipped.
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Export!", "Execute", ex);
            }
            finally
            {
                // Runs with false whether or not the commit above was reached, so the transaction
                // is not left open if an exception escaped.
                RevitFunctions.FinishTransaction(ref ta, false);
            }
            // The dialog opens only when at least one message was collected during the export.
            if (TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageColl is object && TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageColl.Count > 0)
            {
                long dialogType = 0L;
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MsgTypes msgType = TORTERIO.TORTERIOTools.TORTERIOMessaging.MsgTypes.All;
                TORTERIO.TORTERIOTools.F_MessagesMain loadingBox = null;
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessagesShow(dialogType, msgType, ref loadingBox);
            }
        }

        // Löscht alle Wände die ISH-XML-Informationen enthalten
        private static void DeleteISHLayoutWalls(Document doc)
        {
            // Removes the walls that SaveLayouts writes, so a repeated export replaces the earlier
            // layout walls instead of adding more.
            try
            {
                List<Element> elements = RevitFunctions.GetElementsOfClass(doc, typeof(Wall));
                List<ElementId> ids = new List<ElementId>();
                if (elements is object && elements.Count > 0)
                {
                    foreach (Element element in elements)
                    {
                        if (element is Wall)
                        {
                            Wall wall = (Wall)element;
                            List<Parameter> parameters = (List<Parameter>)wall.GetParameters("TORTERIO_XML");
                            if (parameters is object && parameters.Count > 0)
                            {
                                string xmlValue = parameters[0].AsString();
                                // An empty or missing TORTERIO_XML value marks an ordinary wall and is
                                // skipped without parsing.
                                if (xmlValue is object && xmlValue != string.Empty)
                                {
                                    // The stored XML is parsed, and only walls whose content turns
                                    // out to be a TorterioLayout are deleted. Walls with other
                                    // TORTERIO XML are kept.
                                    QuaroRo.TorterioBase ishElement = QuaroRo.TorterioBase.GetElementFromXML(xmlValue);
                                    if (ishElement is object && ishElement is QuaroRo.TorterioLayout)
                                        ids.Add(element.Id);
                                }
                            }
                        }
                    }
                    // All matching walls are deleted in one call after the loop.
                    doc.Delete(ids);
                }
            }
            catch (Exception ex)
            {
                // If an XML value fails to parse, the exception stops the loop before Delete, and
                // this error is reported.
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Löschen der früheren Exportinformationen!", "DeleteISHLayoutWalls", ex);
            }
        }

        // Erzeugt eine ID für ISH-Parameter auf den Layouts
        private void SetElementID(Document doc, BuiltInCategory category)
        {
            // Gives every element of the category a new GUID in its TORTERIO_ID parameters in the
            // ID group.
            try
            {
                List<Element> texts = RevitFunctions.GetElementsOfCategory(doc, category);
                if (texts is object && texts.Count > 0)
                {
                    foreach (Element text in texts)
                    {
                        // One GUID per element, shared by all of its matching TORTERIO_ID parameters.
                        string guidValue = Guid.NewGuid().ToString();
                        // If an element has no TORTERIO_ID parameter, its GUID is simply
                        // discarded.
                        foreach (Parameter parameter in text.GetParameters("TORTERIO_ID"))
                        {
                            // Only TORTERIO_ID parameters in the ID parameter group are written;
                            // same-named parameters in other groups are left untouched.
                            if ((int)parameter.Definition.ParameterGroup == IdParameterGroup)
                                RevitFunctions.SetParamValue(parameter, guidValue);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Erstellen der IDs!", "SetElementID", ex);
            }
        }

        // Raumverzeichnis
        public void GetRoomsTags(Document doc)
        {
            // Builds a room object for each Room element and writes its XML into that room's own
            // TORTERIO_XML parameters.
            try
            {
                List<QuaroRo.TorterioRoom> rooms = new List<QuaroRo.TorterioRoom>();
                List<Element> nativeElements = RevitFunctions.GetElementsOfCategory(doc, BuiltInCategory.OST_Rooms);
                if (nativeElements is object && nativeElements.Count > 0)
                {
                    foreach (Element nativeElement in nativeElements)
                    {
                        // This is an exact type check, so only elements whose runtime type is
                        // exactly Room are handled.
                        if (nativeElement.GetType() == typeof(Room))
                        {
                            Room room = (Room)nativeElement;
                            // GetRoom returns null only if creating the room object threw.
                            QuaroRo.TorterioRoom ishRoom = GetRoom(doc, room);

                            if (ishRoom is object)
                            {
                                // Save as TORTERIO_XML-Information in the room
                                foreach (Parameter param in room.GetParameters("TORTERIO_XML"))
                                    RevitFunctions.SetParamValue(param, ishRoom.GetXML());
                                // Each room is also collected in rooms.
                                rooms.Add(ishRoom);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Außlesen der Räume!", "GetRoomsTags", ex);
            }
        }

        /// <summary>
        /// Wraps the room tags of one room in a new TorterioRoom; a failure in GetRoomTags still
        /// returns a room with an empty tag list.
        /// </summary>
        public QuaroRo.TorterioRoom GetRoom(Document doc, Room room)
        {
            QuaroRo.TorterioRoom ishRoom = null;
            try
            {
                ishRoom = new QuaroRo.TorterioRoom();
                ishRoom.Tags = GetRoomTags(doc, room);
            }
            catch (Exception ex)
            {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Außlesen eines Raums!", "GetRoom", ex);
            }
            return ishRoom;
        }

        public List<QuaroRo.TorterioRoomTag> GetRoomTags(Document doc, Room room)
        {
            // The list is returned even when the query fails, so callers get an empty list instead
            // of null.
            List<QuaroRo.TorterioRoomTag> ishRoomTags = new List<QuaroRo.TorterioRoomTag>();
            try
            {
                // The tags are queried with the active view, and this query runs again for every
                // room, each time filtering by the room's Id.
                List<Element> tags = RevitFunctions.GetElementsOfCategory(doc, BuiltInCategory.OST_RoomTags, doc.ActiveView);
                if (tags is object && tags.Count > 0)
                {
                    foreach (Element uncastedTag in tags)
                    {
                        if (uncastedTag is object && uncastedTag is RoomTag)
                        {
                            RoomTag tag = (RoomTag)uncastedTag;
                            // Orphaned tags whose Room is null are skipped.
                            if (tag.Room is object && tag.Room.Id == room.Id)
                            {
                                QuaroRo.TorterioRoomTag ishRoomTag = GetRoomTag(doc, tag);
                                if (ishRoomTag is object)
                                    ishRoomTags.Add(ishRoomTag);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Außlesen der Raumtexte zu einem Raum!", "GetRoomTags", ex);
            }
            return ishRoomTags;
        }

        /// <summary>
        /// Converts one room tag into a TorterioRoomTag: a fixed scale of 0.25, the tag's point and
        /// rotation, and one text entry per parameter of the tagged room.
        /// </summary>
        public QuaroRo.TorterioRoomTag GetRoomTag(Document doc, RoomTag tag)
        {
            QuaroRo.TorterioRoomTag ishTag = null;
            if (tag is object)
            {
                try
                {
                    ishTag = new QuaroRo.TorterioRoomTag();
                    ishTag.RaumstempelTexte = new List<QuaroRo.TorterioRoomTagText>();
                    ishTag.Scale = new QuaroRo.TorterioPoint(0.25d, 0.25d);
                    // Tags without a LocationPoint keep the default position and rotation.
                    if (tag.Location is object && tag.Location is LocationPoint)
                    {
                        ishTag.Rotation = ((LocationPoint)tag.Location).Rotation;
                        ishTag.Position = RevitFunctions.XYZToIshPoint(((LocationPoint)tag.Location).Point).CorrectPoint();
                    }
                    // Every parameter of the room becomes a name/value pair, whatever its group.
                    foreach (Parameter param in tag.Room.Parameters)
                    {
                        var textElement = new QuaroRo.TorterioRoomTagText();
                        textElement.Name = param.Definition.Name;
                        // AsString gives null for parameters that do not store a string, so those
                        // entries carry a null TextValue.
                        textElement.TextValue = param.AsString();
                        ishTag.RaumstempelTexte.Add(textElement);
                    }
                }
                catch (Exception ex)
                {
                    TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Außlesen eines Raumtextes!", "GetRoomTag", ex);
                }
            }
            return ishTag;
        }

        // Gibt  alle ISH-Layoutinformationen eines Dokumentes als Dictionary zurück
        public Dictionary<string, QuaroRo.TorterioLayout> GetLayouts(Document doc, Transaction ta)
        {
            // Maps the sheet name, or a numbered name for duplicates, to its layout.
            Dictionary<string, QuaroRo.TorterioLayout> layouts = new Dictionary<string, QuaroRo.TorterioLayout>();
            try
            {
                List<Element> nativeLayouts = RevitFunctions.GetElementsOfClass(doc, typeof(ViewSheet));
                // Sheets sharing a name are stored under a numbered key, so every sheet is
                // exported.
                if (nativeLayouts != null & nativeLayouts.Count > 0)
                {
                    foreach (Element nativeLayout in nativeLayouts)
                    {
                        if (nativeLayout is ViewSheet)
                        {
                            // GetLayout returns null only when creating the layout object threw.
                            QuaroRo.TorterioLayout layout = GetLayout(doc, ta, (ViewSheet)nativeLayout);
                            if (layout is object)
                            {
                                string key = layout.Name;
                                int suffix = 1;
                                // For three sheets named A the keys become A, A_1 and A_2: the
                                // third sheet tries A, then A_1, and takes A_2.
                                while (layouts.ContainsKey(key))
                                    key = layout.Name + "_" + suffix++;
                                layouts.Add(key, layout);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Auslesen der Layouts!", "GetLayouts", ex);
            }
            return layouts;
        }

        // Gibt alle ISH-Layout-Information von einem Layout als ISHLayout zurück
        private QuaroRo.TorterioLayout GetLayout(Document doc, Transaction ta, ViewSheet layout)
        {
            // Reads the viewports first, because the title block position depends on their paper
            // positions and widths.
            QuaroRo.TorterioLayout ishLayout = null;
            try
            {
                ishLayout = new QuaroRo.TorterioLayout(layout.Name);
                ishLayout.LayoutBlks = new List<QuaroRo.TorterioBlock>();
                ishLayout.ViewPorts = GetViewPorts(doc, ta, layout);
                // Layout kopf
                ishLayout.LayoutBlks = new List<QuaroRo.TorterioBlock>();
                QuaroRo.TorterioBlock plkObj = GetPlk(doc, ta, layout);
                if (plkObj is object)
                {
                    // Looks for the largest right edge of all viewports, computed as center X plus
                    // half the paper width.
                    var lastPosition = new QuaroRo.TorterioPoint();
                    if (ishLayout.ViewPorts is object && ishLayout.ViewPorts.Count > 0)
                    {
                        foreach (QuaroRo.TorterioViewPort viewPort in ishLayout.ViewPorts)
                        {
                            // Example: a viewport at X 100 with PaperWidth 200 gives a right edge
                            // at 200.
                            double currentPosX = viewPort.Position.X + viewPort.PaperWidth / 2d;
                            if (currentPosX > lastPosition.X)
                                lastPosition.X = currentPosX;
                        }
                    }
                    // With that edge at 200 and the default offsets, the title block goes to (395,
                    // Y + 5), where Y is the Y of a new TorterioPoint.
                    plkObj.Position = new QuaroRo.TorterioPoint(lastPosition.X + PlkOffsetX, lastPosition.Y + PlkOffsetY);
                    ishLayout.LayoutBlks.Add(plkObj);
                }
            }
            catch (Exception ex)
            {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Auslesen eines Layouts!", "GetLayout", ex);
            }
            return ishLayout;
        }

        // Gibt den Planskopf des Layouts zurück
        private QuaroRo.TorterioBlock GetPlk(Document doc, Transaction ta, ViewSheet layout)
        {
            // Builds the title block as a block named AR_PL_KOPF-A4 at scale 1 and fills its
            // attributes from the sheet parameters.
            QuaroRo.TorterioBlock plkObj = null;
            try
            {
                plkObj = new QuaroRo.TorterioBlock("AR_PL_KOPF-A4");
                plkObj.Scale = new QuaroRo.TorterioPoint(1d, 1d);
                plkObj.Attributes = new List<QuaroRo.TorterioAttribut>();

                // Each sheet parameter in the title block group becomes one attribute, with the
                // parameter name as tag and its string value as text.
                foreach (Parameter param in layout.Parameters)
                {
                    // if Plankopf Parameter
                    if ((int)param.Definition.ParameterGroup == PlkParameterGroup)
                    {
                        var plkValue = new QuaroRo.TorterioAttribut();
                        plkValue.Tag = param.Definition.Name;
                        plkValue.Text = param.AsString();
                        plkObj.Attributes.Add(plkValue);
                    }
                }
            }
            catch (Exception ex)
            {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Auslesen des Plankopfs!", "GetPlk", ex);
            }
            // If reading a parameter throws, the block is still returned with the attributes read
            // so far.
            return plkObj;
        }

        // Gibt die Ansichtsfenster eines Layouts als eine Liste von ISHViewPorts zurück
        public List<QuaroRo.TorterioViewPort> GetViewPorts(Document doc, Transaction ta, ViewSheet layout)
        {
            // Collects one TorterioViewPort per viewport on the sheet that shows a plan view with
            // a crop box.
            List<QuaroRo.TorterioViewPort> viewPortLayouts = new List<QuaroRo.TorterioViewPort>();
            try
            {
                foreach (ElementId viewPort in layout.GetAllViewports())
                {
                    Element nativeElement = doc.GetElement(viewPort);
                    if (nativeElement is object && nativeElement is Viewport)
                    {
                        Viewport nativeViewPort = (Viewport)nativeElement;
                        // Viewports that do not show a ViewPlan give null here and are skipped.
                        ViewPlan viewPlan = doc.GetElement(nativeViewPort.ViewId) as ViewPlan;
                        ViewSheet sheet = (ViewSheet)doc.GetElement(nativeViewPort.SheetId);
                        // GetViewPort returns null for a null plan or a missing crop box, and then
                        // the viewport is skipped.
                        QuaroRo.TorterioViewPort ishViewPort = GetViewPort(doc, ta, viewPlan);

                        if (ishViewPort is object)
                        {
                            // The box center is in sheet coordinates; X and Y are scaled by
                            // the same factor before they are used as the paper position.
                            XYZ unScaledCenterXYZ = nativeViewPort.GetBoxCenter();
                            // Both coordinates are multiplied by the same constant times 100; a
                            // box center X of 1.0 becomes about 303.03.
                            unScaledCenterXYZ = new XYZ(
                                unScaledCenterXYZ.X * 3.0303030303030303d * 100d,
                                unScaledCenterXYZ.Y * 3.0303030303030303d * 100d, 0d);


                            ishViewPort.Position = new QuaroRo.TorterioPoint(unScaledCenterXYZ.X, unScaledCenterXYZ.Y);
                            viewPortLayouts.Add(ishViewPort);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Auslesen der Ansichtsfenster!", "GetViewPorts", ex);
            }
            return viewPortLayouts;
        }

        // Nimmt ein ViewPlan entgegen und gibt ein ISH_View zurück
        public QuaroRo.TorterioViewPort GetViewPort(Document doc, Transaction ta, ViewPlan viewPlan)
        {
            // Builds a viewport from the crop box of a plan view, together with its dimensions,
            // lines and texts.
            QuaroRo.TorterioViewPort ishViewPort = null;
            try
            {
                if (viewPlan is object)
                {
                    if (viewPlan.CropBox is object)
                    {
                        ishViewPort = new QuaroRo.TorterioViewPort();
                        ishViewPort.Name = viewPlan.Name;
                        // A view scale of 100 gives a Massstab of 10, so a crop width of 20 gives
                        // a PaperWidth of 200.
                        ishViewPort.Massstab = 1000d / viewPlan.Scale;
                        // LL and UR come from the crop box minimum and maximum, so Width and
                        // Height below are their differences.
                        ishViewPort.LL = RevitFunctions.XYZToIshPoint(viewPlan.CropBox.Min).CorrectPoint();
                        ishViewPort.UR = RevitFunctions.XYZToIshPoint(viewPlan.CropBox.Max).CorrectPoint();
                        ishViewPort.Width = ishViewPort.UR.X - ishViewPort.LL.X;
                        ishViewPort.Height = ishViewPort.UR.Y - ishViewPort.LL.Y;
                        ishViewPort.PaperHeight = ishViewPort.Height * ishViewPort.Massstab;
                        ishViewPort.PaperWidth = ishViewPort.Width * ishViewPort.Massstab;
                        // Dimensions are filtered to this plan view. Lines and texts come from
                        // document-wide category queries without a view argument.
                        ishViewPort.Dimensions = GetDimensions(doc, viewPlan);
                        ishViewPort.Lines = GetLines(doc);
                        ishViewPort.Texts = GetTexts(doc);
                    }
                }
            }
            catch (Exception ex)
            {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Auslesen eines Ansichtsfensters!", "GetViewPort", ex);
            }
            return ishViewPort;
        }

        // Gibt alle Bemaßungen in einem Grundriss zurück
        public List<QuaroRo.TorterioDimension> GetDimensions(Document doc, ViewPlan viewPlan)
        {
            // Keeps only dimensions owned by the given plan view and returns an empty list when
            // there are none.
            List<QuaroRo.TorterioDimension> dimensions = new List<QuaroRo.TorterioDimension>();
            try
            {
                List<Element> nativeDimensions = RevitFunctions.GetElementsOfCategory(doc, BuiltInCategory.OST_Dimensions);
                if (nativeDimensions is object && nativeDimensions.Count > 0)
                {
                    foreach (Element nativeDim in nativeDimensions)
                    {
                        if (nativeDim is object && nativeDim is Dimension)
                        {
                            Dimension cadDim = (Dimension)nativeDim;
                            // Export only dimensions from the given viewPlan
                            if (cadDim.OwnerViewId == viewPlan.Id)
                            {
                                QuaroRo.TorterioDimension ishDim = GetDimension(doc, cadDim);
                                if (ishDim is object)
                                    dimensions.Add(ishDim);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Auslesen der Bemaßungen!", "GetDimensions", ex);
            }
            return dimensions;
        }

        // Nimmt eine Bemaßung entgegen und gibt ein ISHDimension zurück
        public QuaroRo.TorterioDimension GetDimension(Document doc, Dimension cadDim)
        {
            // Turns a dimension into start and end points taken from the origins of the model
            // lines it references.
            QuaroRo.TorterioDimension dim = null;
            try
            {
                if (cadDim is object)
                {
                    dim = new QuaroRo.TorterioDimension();
                    var dimPoints = new List<QuaroRo.TorterioPoint>();
                    // Points are only collected when the dimension has at least two references;
                    // references to anything other than a ModelLine add no point.
                    if (cadDim.References is object & cadDim.References.Size >= 2)
                    {
                        foreach (Reference reference in cadDim.References)
                        {
                            Element lineElement = doc.GetElement(reference.ElementId);
                            if (lineElement is object && lineElement is ModelLine)
                            {
                                ModelLine line = (ModelLine)lineElement;
                                // The cast assumes the model line's curve is a straight Line; for
                                // an arc the cast throws and the catch below reports it.
                                Autodesk.Revit.DB.Line geoLine = (Autodesk.Revit.DB.Line)line.GeometryCurve;
                                QuaroRo.TorterioPoint point = RevitFunctions.XYZToIshPoint(geoLine.Origin).CorrectPoint();
                                dimPoints.Add(point);
                            }
                        }
                    }
                    doc.GetElement(((Reference)cadDim.References.Cast<object>().ElementAtOrDefault(0)).ElementId);
                    // One point makes Endpos equal to Startpos; with no point, both keep the
                    // values of a new TorterioDimension.
                    if (dimPoints.Count >= 1)
                    {
                        dim.Startpos = dimPoints[0];
                        if (dimPoints.Count >= 2)
                            dim.Endpos = dimPoints[1];
                        else
                        {
                            dim.Endpos = dim.Startpos;
                        }
                    }
                    // The dimension line positions are set equal to the measured points.
                    dim.BemPosStart = dim.Startpos;
                    dim.BemPosEnd = dim.Endpos;
                    if (cadDim.Category is object)
                        dim.Layer = cadDim.Category.Name;
                }
            }
            catch (Exception ex)
            {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Auslesen einer Bemaßung!", "GetDimension", ex);
            }
            return dim;
        }

        public List<QuaroRo.TorterioLine> GetLines(Document doc)
        {
            // Wraps every ModelLine found in the OST_Lines category into a TorterioLine.
            List<QuaroRo.TorterioLine> lines = new List<QuaroRo.TorterioLine>();
            try
            {
                List<Element> nativeLines = RevitFunctions.GetElementsOfCategory(doc, BuiltInCategory.OST_Lines);
                if (nativeLines is object && nativeLines.Count > 0)
                {
                    foreach (Element nativeLine in nativeLines)
                    {
                        // Only ModelLine elements are converted, so detail lines of the same
                        // category are skipped.
                        if (nativeLine is ModelLine)
                        {
                            ModelCurve line = (ModelCurve)nativeLine;
                            QuaroRo.TorterioLine ishLine = GetLine(doc, line);
                            if (ishLine is object)
                                lines.Add(ishLine);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Auslesen der Linien!", "GetLines", ex);
            }
            return lines;
        }

        public QuaroRo.TorterioLine GetLine(Document doc, ModelCurve line)
        {
            // Reads style data and geometry separately, so a failure in the style part still
            // leaves the end points in the result.
            QuaroRo.TorterioLine ishLine = null;
            try
            {
                ishLine = new QuaroRo.TorterioLine();
                // The inner catch covers the layer, width and color reads, and the geometry below
                // is still read after it.
                try
                {
                    if (line.LineStyle is object && line.LineStyle is GraphicsStyle)
                    {
                        if (((GraphicsStyle)line.LineStyle).GraphicsStyleCategory is object)
                        {
                            Autodesk.Revit.DB.Color col = ((GraphicsStyle)line.LineStyle).GraphicsStyleCategory.LineColor;
                            // The Revit RGB color becomes a System.Drawing color with full alpha,
                            // stored as an ARGB integer.
                            System.Drawing.Color defCol = System.Drawing.Color.FromArgb(col.Red, col.Green, col.Blue);
                            ishLine.Layer = line.LineStyle.Name;
                            // GetLineWeight returns a nullable number; a weight of 5 becomes a
                            // width of 0.05, and a missing weight throws in Value and is reported
                            // by the inner catch.
                            ishLine.Width = (((GraphicsStyle)line.LineStyle).GraphicsStyleCategory.GetLineWeight(GraphicsStyleType.Projection) / 100d).Value;
                            ishLine.Color = defCol.ToArgb();
                        }
                    }
                }
                catch (Exception ex)
                {
                    TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Auslesen einer Linie!", "GetLine", ex);
                }
                // The location curve's end 0 becomes StartPoint and end 1 becomes EndPoint.
                ishLine.EndPoint = RevitFunctions.XYZToIshPoint(((LocationCurve)line.Location).Curve.GetEndPoint(1)).CorrectPoint();
                ishLine.StartPoint = RevitFunctions.XYZToIshPoint(((LocationCurve)line.Location).Curve.GetEndPoint(0)).CorrectPoint();
            }
            catch (Exception ex)
            {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Auslesen einer Linie!", "GetLine", ex);
            }
            return ishLine;
        }

        public List<QuaroRo.TorterioAttribut> GetTexts(Document doc)
        {
            // Collects one TorterioAttribut for each TextNote in the OST_TextNotes category of the
            // document.
            List<QuaroRo.TorterioAttribut> texts = new List<QuaroRo.TorterioAttribut>();
            try
            {
                List<Element> nativeTexts = RevitFunctions.GetElementsOfCategory(doc, BuiltInCategory.OST_TextNotes);
                if (nativeTexts is object && nativeTexts.Count > 0)
                {
                    foreach (Element nativeText in nativeTexts)
                    {
                        if (nativeText is TextNote)
                        {
                            TextNote text = (TextNote)nativeText;
                            QuaroRo.TorterioAttribut ishText = GetText(doc, text);
                            if (ishText is object)
                                texts.Add(ishText);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Auslesen der Texte!", "GetTexts", ex);
            }
            return texts;
        }

        public QuaroRo.TorterioAttribut GetText(Document doc, TextNote att)
        {
            // Since the object is created before the try, GetText never returns null, so GetTexts
            // also adds partially filled texts.
            QuaroRo.TorterioAttribut ishText = new QuaroRo.TorterioAttribut();
            try
            {
                ishText = new QuaroRo.TorterioAttribut();
                // The note height is divided by 10 and multiplied by a constant; a height of 0.01
                // gives about 0.3048.
                ishText.Height = att.Height / 10d * (304.79999024640026d);
                ishText.Position = RevitFunctions.XYZToIshPoint(att.Coord).CorrectPoint();
                // Remove trailing carriage returns which are a problem when importing to autocad
                ishText.Text = att.Text.TrimEnd('\r');
                if (att.Category is object)
                    ishText.Layer = att.Category.Name;
                // The color is read in its own try, so a type without a Farbe parameter (First
                // throws) keeps the other text values.
                try
                {
                    // FromWin32 reads the integer as a Win32 color value, which is then stored as
                    // ARGB.
                    ishText.Color = System.Drawing.ColorTranslator.FromWin32(att.Symbol.GetParameters("Farbe").First().AsInteger()).ToArgb();
                }
                catch (Exception ex)
                {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Auslesen einses Textes!", "GetText", ex);
                }
            }
            catch (Exception ex)
            {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Auslesen einses Textes!", "GetText", ex);
            }
            return ishText;
        }

        // Schreibt das Layout in eine leere Wand
        private void SaveLayouts(Document doc, Transaction ta, Dictionary<string, QuaroRo.TorterioLayout> layouts)
        {
            // Each layout gets its own wall, placed 2 units further along X than the one before.
            try
            {
                var offset = 0d;
                foreach (var sheet in layouts.Values)
                {
                    // The level is looked up again for each layout; if none exists, infoLevel is
                    // null, and the exception ends the loop in the outer catch.
                    Level infoLevel = Getinfo_Level(doc);
                    Wall wall = CreateWall(doc, infoLevel.Id, offset);
                    // Layouts without a usable ID, meaning null, empty or the empty GUID, get a
                    // new GUID before it is written.
                    if (sheet.ID == null | sheet.ID == "" | sheet.ID == Guid.Empty.ToString())
                        sheet.ID = Guid.NewGuid().ToString();
                    // The ID and the full layout XML go into the wall parameters;
                    // DeleteISHLayoutWalls later finds these walls by this XML.
                    foreach (Parameter param in wall.GetParameters("TORTERIO_ID"))
                        param.Set(sheet.ID.ToString());
                    foreach (Parameter param in wall.GetParameters("TORTERIO_XML"))
                        param.Set(sheet.GetXML());
                    offset += 2;
                }
            }
            catch (Exception ex)
            {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Speichern der Layouts!", "SaveLayouts", ex);
            }
        }

        // Gibt ein Level wo Informationen gespeichert werden zurück
        private Level Getinfo_Level(Document doc)
        {
            // Returns the first Level in the query result, or null when the document has none or
            // the query throws.
            Level level = null;
            try
            {
                List<Element> levels = RevitFunctions.GetElementsOfClass(doc, typeof(Level));
                if (levels is object && levels.Count > 0)
                {
                    foreach (Element element in levels)
                    {
                        if (element is object && element is Level)
                        {
                            level = (Level)element;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Speichern der Layouts!", "Getinfo_Level", ex);
            }
            return level;
        }

        // Erzeugt eine Wand in der die Layout-Informationen später gespeichert werden können
        // offset: Ab dieser X-Entfernung wird die Wand an einem Level gezeichnet
        public Wall CreateWall(Document doc, ElementId levelId, double offset = 0)
        {
            // Creates a wall 1 unit long on the given level. With offset 4 it runs from (-96,
            // -100, 0) to (-97, -100, 0).
            Wall wall = null;
            try
            {
                var p1 = new XYZ(-100 + offset, -100, 0);
                var p2 = new XYZ(-101 + offset, -100, 0);
                var line = Autodesk.Revit.DB.Line.CreateBound(p1, p2);
                // The last argument is the structural flag of Wall.Create; if creation throws, the
                // method returns null.
                wall = Wall.Create(doc, line, levelId, true);
            }
            catch (Exception ex)
            {
                TORTERIO.TORTERIOTools.TORTERIOMessaging.MessageAdd("Fehler beim Speichern des Layouts in eine Wand!", "CreateWall", ex);
            }
            return wall;
        }
    }
}
