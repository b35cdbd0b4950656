/*
 * Exports Revit sheets as TORTERIO layout data and stores that data inside the model itself.
 * Execute runs everything through a chain of transactions. It first deletes walls whose XML marks
 * them as layout elements, then assigns IDs and writes each room's XML into the room's
 * TORTERIO_XML parameter. It then reads every ViewSheet with its plan viewports, dimensions,
 * lines, texts and title block. Each layout is saved by creating a short placeholder wall and
 * writing the layout's ID and XML into that wall's TORTERIO_ID and TORTERIO_XML parameters. Most
 * model coordinates pass through CorrectExport, which converts feet to metres.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using System.Drawing;
using QuaroRo;

namespace DorveTia
{
  [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
  public partial class TORTERIORevitMain : IExternalCommand
  {
    /// <summary>
    /// Set at the start of Execute and used to reach the active document and the Application passed
    /// to GenTORTERIO_IDS.
    /// </summary>
    private UIApplication m_UiApp;
    /// <summary>
    /// Horizontal distance added to the right-most viewport edge when GetLayout places the title
    /// block; the constructor sets it to 195.
    /// </summary>
    public double PlkOffsetX { get; set; }
    /// <summary>
    /// Vertical offset for the title block; GetLayout never raises the Y it adds this to.
    /// </summary>
    public double PlkOffsetY { get; set; }
    public TORTERIORevitMain()
    {
      PlkOffsetX = 195;
      PlkOffsetY = 5;
    }
 
    #region Execute
    /// <summary>
    /// The steps depend on one another: later steps write parameters and create walls, so a
    /// transaction must already be open. Deleting the old layout walls first means walls saved by
    /// an earlier run are replaced rather than piling up. The result is Succeeded in both branches;
    /// errors are only reported in a message box.
    /// </summary>
    public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
    {
      m_UiApp = commandData.Application;
      Result execute = Result.Succeeded;
      UIDocument uiDoc = m_UiApp.ActiveUIDocument;
      Document rvtDoc = m_UiApp.ActiveUIDocument.Document;
      Transaction ta = null;
      try
      {
        //Neue Transaktion starten
        CommitTransaction(rvtDoc, ref ta, false);
        //Layout-Wände löschen
        DeleteTORTERIOLayoutWalls(rvtDoc);
        // Commits the deletions and opens a fresh transaction before IDs are generated, so each
        // phase is committed on its own.
        CommitTransaction(rvtDoc, ref ta);
        
        //IDs setzen
        GenTORTERIO_IDS(m_UiApp.Application, rvtDoc, ta);
        CommitTransaction(rvtDoc, ref ta);

        //Rooms auslesen
        GetRooms(rvtDoc, ta);

        //Layouts laden
        Dictionary<string, TorterioLayout> layouts = GetLayouts(rvtDoc, ta);

        //Layouts speichern;
        SaveLayouts(rvtDoc, ta, layouts);

        //Transaktion beenden
        ta.Commit();
      }
      catch (Exception ex)
      {
        // If any step throws, the open transaction is disposed rather than committed, so that
        // phase's changes do not persist.
        Interaction.MsgBox("Fehler beim Export!\r\n" + ex.ToString(), MsgBoxStyle.OkOnly);
        ta.Dispose();
      }
      return execute;
    }

    #endregion

    #region Methoden
    #region Transaktionen
    /// <summary>
    /// Revit allows only one open transaction per document, so the old one is committed before the
    /// new one starts. With commit=false the caller has no transaction yet; this is how Execute
    /// opens its first one. The new transaction is handed back through the ref parameter.
    /// </summary>
    void CommitTransaction(Document doc, ref Transaction ta, bool commit = true)
    {
      if (commit) ta.Commit();
      ta = new Transaction(doc, "DorveTia");
      ta.Start();
    }

    #endregion

    #region ISHID

    /// <summary>
    /// Each element of the category gets one fresh GUID, written into every TORTERIO_ID parameter
    /// in the Data group. TORTERIO_ID parameters in other groups keep their old values.
    /// </summary>
    void SetElementID(Document doc, BuiltInCategory category)
    {
      FilteredElementCollector fec = new FilteredElementCollector(doc);
      fec.OfCategory(category);
      foreach (Element e in fec)
      {
        string newID = Guid.NewGuid().ToString();
        foreach (Parameter p in e.GetParameters("TORTERIO_ID"))
        {
          // Set can only succeed inside an open transaction.
          if (p.Definition.ParameterGroup == BuiltInParameterGroup.PG_DATA) p.Set(newID);
        }
      }
    }
    #endregion

    #region Get
    /// <summary>
    /// Viewports on the sheet that do not resolve to a Viewport element, or whose view is not a
    /// cropped ViewPlan, are left out of the result.
    /// </summary>
    public List<TorterioViewPort> GetViewPorts(Document doc, Transaction ta, ViewSheet layout)
    {
      List<TorterioViewPort> vps = new List<TorterioViewPort>();
      foreach (ElementId vpId in layout.GetAllViewports())
      {
        Element vpEl = doc.GetElement(vpId);
        if (vpEl != null && vpEl.GetType() == typeof(Viewport))
        {
          Viewport vp = (Viewport)vpEl;
          // Viewports that do not show a ViewPlan give null here and are skipped.
          ViewPlan viewPlan = doc.GetElement(vp.ViewId) as ViewPlan;
          ViewSheet layoutSheet = (ViewSheet)doc.GetElement(vp.SheetId);
          TorterioViewPort vp2 = GetViewPort(doc, ta, viewPlan);
          if (vp2 == null) continue;
          //86*100/3.28=2634.14
          XYZ pt2 = vp.GetBoxCenter();
          // X and Y take the same factor, so a box centre of (1, 1) becomes (303.03, 303.03).
          pt2 = new XYZ(pt2.X * 3.0303030303030303 * 100, pt2.Y * 3.0303030303030303 * 100, 0);
          vp2.Position = new TorterioPoint(pt2.X, pt2.Y);
          vps.Add(vp2);
        }
      }
      return vps;
    }
    /// <summary>
    /// Scans every dimension in the document and keeps only those owned by the given plan view.
    /// </summary>
    public List<TorterioDimension> GetDimensions(Document doc, Transaction ta, ViewPlan viewPlan)
    {
      List<TorterioDimension> dims = new List<TorterioDimension>();
      FilteredElementCollector fec = new FilteredElementCollector(doc);
      fec.OfCategory(BuiltInCategory.OST_Dimensions);
      foreach (Element el in fec.ToElements())
      {
        if (el.GetType() == typeof(Dimension))
        {
          Dimension d = (Dimension)el;
          if (d.OwnerViewId == viewPlan.Id)
          {
            TorterioDimension dim = GetDimension(doc, ta, d);
            dims.Add(dim);
          }
        }
      }
      return dims;
    }

    /// <summary>
    /// Only references to model lines whose curve is a Line give points. The first such point
    /// becomes Startpos and the second becomes Endpos. With only one point, Endpos repeats
    /// Startpos. With none, both stay at the TorterioDimension defaults. The BemPos pair is copied
    /// from the result, so it always matches Startpos and Endpos.
    /// </summary>
    public TorterioDimension GetDimension(Document doc, Transaction ta, Dimension revitDim)
    {
      TorterioDimension dim = new TorterioDimension();
      List<TorterioPoint> pts = new List<TorterioPoint>();
      if (revitDim.References != null && revitDim.References.Size >= 2)
      {
        foreach (Reference r in revitDim.References)
        {
          Element refElement = doc.GetElement(r.ElementId);
          if (refElement != null)
          {
            if (refElement is ModelLine)
            {
              ModelLine ml = (ModelLine)refElement;
              Line line = (Line)ml.GeometryCurve;
              // Only the line's origin is taken, converted to metres; for example, an origin at X
              // = 10 ft gives 3.048.
              TorterioPoint pt = new TorterioPoint(CorrectExport(line.Origin.X), CorrectExport(line.Origin.Y));
              pts.Add(pt);
            }
          }
        }
      }
      
      Element bemMitte = doc.GetElement(((Reference)revitDim.References.Cast<object>().ElementAtOrDefault(0)).ElementId);
      if (!(pts.Count < 1))
      {
        dim.Startpos = pts[0];
        if (!(pts.Count < 2))
          dim.Endpos = pts[1];
        else
        {
          dim.Endpos = dim.Startpos;
        }
      }

      dim.BemPosStart = dim.Startpos;
      dim.BemPosEnd = dim.Endpos;
      return dim;
    }

    /// <summary>
    /// Collects every model line in the document, whatever view it belongs to. The exact type check
    /// excludes subclasses returned by the category filter.
    /// </summary>
    public List<TorterioLine> GetLines(Document doc, Transaction ta)
    {
      List<TorterioLine> lines = new List<TorterioLine>();
      FilteredElementCollector fec = new FilteredElementCollector(doc);
      fec.OfCategory(BuiltInCategory.OST_Lines);
      foreach (Element el in fec.ToElements())
      {
        if (el.GetType() == typeof(ModelLine))
        {
          ModelCurve line = (ModelCurve)el;
          TorterioLine l = GetLine(doc, ta, line);
          lines.Add(l);
        }
      }
      return lines;
    }

    /// <summary>
    /// The colour comes from the line style's category. Any failure while reading it is swallowed,
    /// and Color keeps its default. The end points are read from the LocationCurve and converted to
    /// metres.
    /// </summary>
    public TorterioLine GetLine(Document doc, Transaction ta, ModelCurve line)
    {
      TorterioLine l = new TorterioLine();
      try
      {
        if (line.LineStyle != null)
          if (line.LineStyle is GraphicsStyle)
            if (((GraphicsStyle)line.LineStyle).GraphicsStyleCategory != null)
            {
              Autodesk.Revit.DB.Color col = ((GraphicsStyle)line.LineStyle).GraphicsStyleCategory.LineColor;
              System.Drawing.Color c = System.Drawing.Color.FromArgb(col.Red, col.Green, col.Blue);
              l.Color = c.ToArgb();
            }
      }
      catch (Exception exCol)
      {
      }
      l.EndPoint = new TorterioPoint(CorrectExport((((LocationCurve)line.Location).Curve.GetEndPoint(1)).X), CorrectExport((((LocationCurve)line.Location).Curve.GetEndPoint(1)).Y));
      l.StartPoint = new TorterioPoint(CorrectExport((((LocationCurve)line.Location).Curve.GetEndPoint(0)).X), CorrectExport((((LocationCurve)line.Location).Curve.GetEndPoint(0)).Y));
      // Divides the projection line weight by 100, so a weight of 5 becomes 0.05.
      l.Width = ((double?)line.Category.GetLineWeight(GraphicsStyleType.Projection) / 100).Value;
      return l;
    }

    /// <summary>
    /// Collects all text notes in the document, not just those in one view.
    /// </summary>
    public List<TorterioAttribut> GetTexts(Document doc, Transaction ta)
    {
      List<TorterioAttribut> atts = new List<TorterioAttribut>();
      FilteredElementCollector fec = new FilteredElementCollector(doc);
      fec.OfCategory(BuiltInCategory.OST_TextNotes);
      foreach (Element el in fec.ToElements())
      {
        if (el.GetType() == typeof(TextNote))
        {
          TextNote att = (TextNote)el;
          TorterioAttribut a = GetText(doc, ta, att);
          atts.Add(a);
        }
      }
      return atts;
    }

    /// <summary>
    /// The category line colour is set first as a fallback. If the note type has a readable "Farbe"
    /// integer, it replaces that colour. The integer is read as a Win32 colour value (red in the
    /// low byte).
    /// </summary>
    public TorterioAttribut GetText(Document doc, Transaction ta, TextNote att)
    {
      TorterioAttribut a = new TorterioAttribut();
      a.Color = System.Drawing.Color.FromArgb(att.Category.LineColor.Red, att.Category.LineColor.Green, att.Category.LineColor.Blue).ToArgb();
      // Height is in feet; multiplying by 304.8 gives millimetres, and dividing by 10 gives
      // centimetres. For example, 0.01 ft gives 0.3048.
      a.Height = att.Height / 10 * 304.7999902464003;
      a.Position = new TorterioPoint(CorrectExport(att.Coord.X), CorrectExport(att.Coord.Y));
      a.Text = att.Text;

      try
      {
        a.Color = ColorTranslator.FromWin32(att.Symbol.GetParameters("Farbe")[0].AsInteger()).ToArgb();
      }
      catch (Exception exF)
      {
      }
      return a;
    }
    /// <summary>
    /// Writes each room's XML straight into its TORTERIO_XML parameters as a side effect, so it
    /// must run inside an open transaction.
    /// </summary>
    public List<TorterioRoom> GetRooms(Document doc, Transaction ta)
    {
      List<TorterioRoom> rooms = new List<TorterioRoom>();
      FilteredElementCollector fec = new FilteredElementCollector(doc);
      fec.OfCategory(BuiltInCategory.OST_Rooms);
      foreach (Element el in fec.ToElements())
      {
        if (el.GetType() == typeof(Room))
        {
          Room att = (Room)el;
          TorterioRoom r = GetRoom(doc, ta, att);

          foreach(Parameter p in el.GetParameters("TORTERIO_XML"))
          {              
              p.Set(r.GetXML());
          }

          rooms.Add(r);
        }
      }
      return rooms;
    }

    /// <summary>
    /// Only the room's tags are filled in; no other room data is copied here.
    /// </summary>
    public TorterioRoom GetRoom(Document doc, Transaction ta, Room room)
    {
      TorterioRoom r = new TorterioRoom();      
      r.Tags = GetRoomTags(doc, ta, room);
      return r;
    }

    /// <summary>
    /// Only tags in the active view are considered. The collector is rebuilt for every room, and a
    /// tag is kept only if it points at this room.
    /// </summary>
    public List<TorterioRoomTag> GetRoomTags(Document doc, Transaction ta, Room room)
    {
      FilteredElementCollector fec = new FilteredElementCollector(doc, doc.ActiveView.Id);
      List<TorterioRoomTag> rtags = new List<TorterioRoomTag>();
      List<Element> roomTags = (List<Element>)fec.OfCategory(BuiltInCategory.OST_RoomTags).ToElements();    

      foreach (Element el in roomTags)
      {
        if (el is RoomTag)
        {
          RoomTag tag = (RoomTag)el;
          if (tag.Room != null && tag.Room.Id == room.Id)
          {
            TorterioRoomTag ts = GetRoomTag(doc, ta, tag);
            rtags.Add(ts);
          }
        }
      }
      return rtags;
    }

    /// <summary>
    /// Position is read by casting Location to LocationPoint. Scale is fixed at 0.25 on both axes.
    /// The tag texts list one entry per parameter of the tagged room, using the parameter name and
    /// its string value.
    /// </summary>
    public TorterioRoomTag GetRoomTag(Document doc, Transaction ta, RoomTag tag)
    {
      TorterioRoomTag r = new TorterioRoomTag();
      r.RaumstempelTexte = new List<TorterioRoomTagText>();
      r.Position = new TorterioPoint(CorrectExport(((LocationPoint)tag.Location).Point.X), CorrectExport(((LocationPoint)tag.Location).Point.Y));

      if (tag.Location != null && tag.Location is LocationPoint)
        r.Rotation = ((LocationPoint)tag.Location).Rotation;

      r.Scale = new TorterioPoint(.25, .25);
      
      foreach (Parameter p in tag.Room.Parameters)
      {
        TorterioRoomTagText txt = new TorterioRoomTagText();
        txt.Name = p.Definition.Name;
        txt.TextValue = p.AsString();
        r.RaumstempelTexte.Add(txt);
     }
      return r;
    }

    /// <summary>
    /// Returns null for a missing or uncropped plan, which GetViewPorts relies on to skip the
    /// viewport. The extents come from the crop box in metres. Paper size is extent times Massstab:
    /// a 1:100 view gives Massstab 10, so a 5 m wide crop gives a PaperWidth of 50.
    /// </summary>
    public TorterioViewPort GetViewPort(Document doc, Transaction ta, ViewPlan viewPlan)
    {
      TorterioViewPort vp = null; ;
      if (viewPlan != null && viewPlan.CropBox != null)
      {
        vp = new TorterioViewPort();
        vp.Name = viewPlan.Name;
        vp.Massstab = 1000.0 / viewPlan.Scale;
        vp.LL = new TorterioPoint(CorrectExport(viewPlan.CropBox.Min.X), CorrectExport(viewPlan.CropBox.Min.Y));
        vp.UR = new TorterioPoint(CorrectExport(viewPlan.CropBox.Max.X), CorrectExport(viewPlan.CropBox.Max.Y));
        vp.Width = (vp.UR.X - vp.LL.X);
        vp.Height = (vp.UR.Y - vp.LL.Y);
        vp.PaperHeight = vp.Height * vp.Massstab;
        vp.PaperWidth = vp.Width * vp.Massstab;
        // Dimensions are filtered to this view. Lines and texts come from the whole document, so
        // every viewport receives the same lines and texts.
        vp.Dimensions = GetDimensions(doc, ta, viewPlan);
        vp.Lines = GetLines(doc, ta);
        vp.Texts = GetTexts(doc, ta);
      }
      return vp;
    }
    /// <summary>
    /// OfClass already limits the collector to sheets; the exact type check also drops subclasses.
    /// </summary>
    public Dictionary<string, TorterioLayout> GetLayouts(Document doc, Transaction ta)
    {
      Dictionary<string, TorterioLayout> layouts = new Dictionary<string, TorterioLayout>();

      FilteredElementCollector fec = new FilteredElementCollector(doc);
      fec.OfClass(typeof(ViewSheet));
      foreach (Element el in fec.ToElements())
      {
        if (el.GetType() == typeof(ViewSheet))
        {
          TorterioLayout l = GetLayout(doc, ta, (ViewSheet)el);
          // Layouts are keyed by sheet name; sheets sharing a name get a numbered key, so every
          // sheet is exported.
          string key = l.Name;
          for (int suffix = 1; layouts.ContainsKey(key); suffix++) key = l.Name + "_" + suffix;
          layouts.Add(key, l);
        }
      }
      return layouts;
    }
    /// <summary>
    /// Builds the title block as a fixed-name block at scale 1. It carries one attribute per sheet
    /// parameter in the Text group, tagged with the parameter name and holding its string value.
    /// </summary>
    TorterioBlock GetPlk(Document doc, Transaction ta, ViewSheet layout)
    {
      TorterioBlock blk = new TorterioBlock("AR_PL_KOPF-A4");
      blk.Scale = new TorterioPoint(1, 1);
      blk.Attributes = new List<TorterioAttribut>();

      foreach (Parameter p in layout.Parameters)
      {
        if (p.Definition.ParameterGroup == BuiltInParameterGroup.PG_TEXT)
        {
          TorterioAttribut att = new TorterioAttribut();
          att.Tag = p.Definition.Name;
          att.Text = p.AsString();
          blk.Attributes.Add(att);
        }
      }
      return blk;
    }
    /// <summary>
    /// The title block goes right of the widest viewport edge. For example, viewports at X 300 and
    /// 500 with PaperWidth 100 give edges of 350 and 550. The block then lands at X 550 + 195 =
    /// 745, provided the new point's X starts lower than 550.
    /// </summary>
    TorterioLayout GetLayout(Document doc, Transaction ta, ViewSheet layout)
    {
      
      TorterioLayout l = null; ;
      try
      {
        l = new TorterioLayout(layout.Name);
        l.LayoutBlks = new List<TorterioBlock>();
        l.ViewPorts = new List<TorterioViewPort>();
        l.ViewPorts = GetViewPorts(doc, ta, layout);
          
        l.LayoutBlks = new List<TorterioBlock>();
        TorterioBlock plk = GetPlk(doc, ta, layout);
        TorterioPoint points = new TorterioPoint();
        
        foreach (TorterioViewPort vp in l.ViewPorts)
        {
          double xMax = vp.Position.X + vp.PaperWidth / 2;
          if (xMax > points.X) points.X = xMax;
        }
        plk.Position = new TorterioPoint(points.X + PlkOffsetX, points.Y + PlkOffsetY);
        l.LayoutBlks.Add(plk);

      }
      catch (Exception exGetLayout)
      {
        // A sheet that cannot be read fails the export rather than being saved half empty.
        throw;
      }
      return l;
    }
    #endregion

    #region Save
    /// <summary>
    /// Layouts are saved in dictionary order. Each gets its own placeholder wall, shifted 2 units
    /// further along X than the previous one. A layout without a usable ID receives a new GUID
    /// before it is written.
    /// </summary>
    bool SaveLayouts(Document doc, Transaction ta, Dictionary<string, TorterioLayout> layouts)
    {
      bool b = default;
      double offset = 0;

      foreach (TorterioLayout layout in layouts.Values)
      {
      

        //exportieren!
        Level level = Getinfo_Level(doc);
        Wall area_boundary = CreateWall(doc, level.Id, offset);

        //Neue ID anlegen, damit bei transform kein element gefunden wird
        if (layout.ID == null || layout.ID == string.Empty || layout.ID == Guid.Empty.ToString())
          layout.ID = Guid.NewGuid().ToString();
        // Set before GetXML is called, so the XML stored on the wall carries the layout flag that
        // DeleteTORTERIOLayoutWalls checks on the next run.
        layout.IsLayoutElement = true;
        foreach (Parameter p in area_boundary.GetParameters("TORTERIO_ID"))
        {
          p.Set(layout.ID.ToString());
        }

        foreach (Parameter p in area_boundary.GetParameters("TORTERIO_XML"))
        {
          p.Set(layout.GetXML());
        }

        offset = offset + 2;

      }

      return b;
    }

    /// <summary>
    /// Returns the first level the collector yields, or null when the document has no levels.
    /// </summary>
    Level Getinfo_Level(Document doc)
    {
      Level bc_item = null;
      FilteredElementCollector fec = new FilteredElementCollector(doc);
      foreach (Element el in fec.OfClass(typeof(Level)).ToElements())
      {
        if (el is Level)
        {
          bc_item = (Level)el;
          break;
        }
      }

      return bc_item;
    }

    /// <summary>
    /// Creates a one-unit wall from X = -100 + offset to X = -101 + offset at Y = -100. The final
    /// argument creates it as a structural wall.
    /// </summary>
    public Wall CreateWall(Document doc, ElementId levelId, double offset = 0.0)
    {
      XYZ p1 = new XYZ(-100 + offset, -100, 0);
      XYZ p2 = new XYZ(-101 + offset, -100, 0);
      Line line = Line.CreateBound(p1, p2);

      return Wall.Create(doc, line, levelId, true);
    }



    /// <summary>
    /// Gathers every element of the category into a new list.
    /// </summary>
    List<Element> GetElements(Document doc, BuiltInCategory category)
    {
      List<Element> elements = new List<Element>();
      FilteredElementCollector fec = new FilteredElementCollector(doc);
      fec.OfCategory(category);
      
      foreach(Element e in fec)
      {
        elements.Add(e);
      }
      return elements;
    }
    #endregion

    #region Korrekturen

    /// <summary>
    /// Divides by the scale; for example, 250 at the default 100 gives 2.5.
    /// </summary>
    private double CorrectExportMassstab(double x, double massstab = 100)
    {
      return x * (1 / massstab);
    }

    /// <summary>
    /// Multiplies by the feet-to-metre factor, so 10 ft becomes 3.048.
    /// </summary>
    private double CorrectExport(double x)    // 304.8
    {
      double feetToMeter = 0.3047999902464003;
      return x * feetToMeter;
    }

    #region DelWall
    /// <summary>
    /// Deletes only walls whose first TORTERIO_XML parameter holds text recognised as a layout
    /// element. Other walls are kept.
    /// </summary>
    private static void DeleteTORTERIOLayoutWalls(Document doc)
    {
      // Matching IDs are collected first and deleted in one call after the iteration ends, so the
      // collection is not changed while it is still being walked.
      FilteredElementCollector fec = new FilteredElementCollector(doc);
      ElementClassFilter wallFilter = new ElementClassFilter(typeof(Wall));
      fec.WherePasses(wallFilter);
      List<ElementId> deleteIds = new List<ElementId>();
      FilteredElementIterator iterator = fec.GetElementIterator();
       while (iterator.MoveNext())
      {
        if (iterator.Current is Wall)
        {
          Wall wall = (Wall)iterator.Current;
          List<Parameter> parameters = (List<Parameter>)wall.GetParameters("TORTERIO_XML");
          if (parameters.Count > 0)
          {
            string xmlReadResult = parameters[0].AsString();
            if (!string.IsNullOrEmpty(xmlReadResult))
              if (TorterioBase.IsXMLLayoutElement(xmlReadResult))
                deleteIds.Add(iterator.Current.Id);
          }         
        }
      }

      // Deleting requires the open transaction that Execute starts before calling this method.
      doc.Delete(deleteIds);
    }
    #endregion
    #endregion

    #endregion
  }
}
