/*
 * Exports the elements of a Revit document, or only the current selection, to a StruWalker
 * document saved as XML, and keeps a coarse Progress counter along the way. Start calls Run, which
 * gathers element ids and hands them to CreateBIMReviewDocument. That method defines the fixed
 * attributes and sends each element through ProcessElement to a handler chosen by the element's
 * kind. Handlers turn Revit geometry into faceted solids through RetrieveRevitMeshes and the
 * CreateSolid, CreateMesh and CreateBodyFromGeometry helpers, then wrap each solid in an entity
 * whose attributes come from element properties and AddParameterValue. Groups and family instances
 * with subcomponents become assemblies whose members are processed recursively, and one
 * processedIDs set of UniqueIds, shared by every handler for the whole run, makes the first path
 * that reaches an element the only one that exports it.
 */
using Autodesk.Revit.UI;
using AC.Applications.StruWalker.Controls;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Threading;
using AC.Shared.Geometry;
using AC.Shared.Utility;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System;
using Assembly = AC.Applications.StruWalker.Controls.Assembly;
using Area = AC.Shared.Utility.Area;
using Panel = Autodesk.Revit.DB.Panel;
using Room = Autodesk.Revit.DB.Architecture.Room;
using TopographySurface = Autodesk.Revit.DB.Architecture.TopographySurface;
using MechanicalSpace = Autodesk.Revit.DB.Mechanical.Space;
using Rebar = Autodesk.Revit.DB.Structure.Rebar;
using SolidModel = AC.Shared.Geometry.SolidModel;
using FacetedSolid = AC.Shared.Geometry.SolidModel.FacetedSolid;
using ISolid = AC.Shared.Geometry.SolidModel.ISolid;
using Loop = AC.Shared.Geometry.SolidModel.Loop;
using Vertex = AC.Shared.Geometry.SolidModel.Vertex;
using Coedge = AC.Shared.Geometry.SolidModel.Coedge;
using Shell = AC.Shared.Geometry.SolidModel.Shell;
using Lump = AC.Shared.Geometry.SolidModel.Lump;
using BrepSolid = AC.Shared.Geometry.SolidModel.BrepSolid;

namespace LorviVia.BIMProject.RevitAddin
{
  /// <summary>
  /// Runs a model export on the host's thread that starts it, as the host API allows no other, and
  /// exposes a coarse progress counter.
  /// </summary>
  internal sealed class ExporterThreadAgent
  {
    private Thread mThread;
    /// <summary>
    /// The document whose selection or elements are exported. Handlers also read it for geometry
    /// options and export ids, next to the revitDocument argument they receive; the two are the
    /// same object when the run comes through Start.
    /// </summary>
    private UIDocument mRevitDocument;
    /// <summary>
    /// Output path, handed unchanged to SerializeToFile through the tuple that Start builds.
    /// </summary>
    private string mFileName;

    /// <summary>
    /// Only stores its arguments; nothing is read from the document until Start is called.
    /// </summary>
    public ExporterThreadAgent(UIDocument revitDocument, String fileName)
    {
      mRevitDocument = revitDocument;
      mFileName = fileName;
    }

    /// <summary>
    /// True only while mThread refers to a thread that has started and not yet ended; a null field
    /// counts as not alive.
    /// </summary>
    public bool ThreadIsAlive
    {
      get
      {
        return mThread != null && mThread.IsAlive;
      }
    }

    /// <summary>
    /// Set to 1 when the build begins, raised in steps during the element loop to at most 100, and
    /// then lowered by 100 in Run once the file is written.
    /// </summary>
    public int Progress { get; set; }

    public bool Start()
    {
      // Only one run at a time is allowed. The call returns false while a thread is still alive.
      if (ThreadIsAlive)
        return false;

      // The document and file name are passed as a tuple. Run does nothing if it receives any
      // other object. It runs here, on the caller's thread, and returns when the export has ended.
      Run(new Tuple<UIDocument, String>(mRevitDocument, mFileName));
      return true;
    }

    /// <summary>
    /// Blocks the caller until the held thread ends, and returns at once when no live thread is
    /// held.
    /// </summary>
    public void WaitForFinish()
    {
      if (ThreadIsAlive)
      {
        mThread.Join();
      }
    }

    /// <summary>
    /// The data argument must be a Tuple&lt;UIDocument, String&gt; holding the document and the
    /// output path. A null document, or an argument of any other type, makes the call return
    /// without exporting and without touching Progress.
    /// </summary>
    public void Run(Object data)
    {
      try
      {
        Tuple<UIDocument, String> parameters = data as Tuple<UIDocument, String>;
        if (parameters != null)
        {
          UIDocument revitDocument = parameters.Item1;
          if (revitDocument != null)
          {
            List<ElementId> elementList = new List<ElementId>();

            // A non-empty selection limits the export to the selected ids. Other elements are then
            // reached only as group members, family subcomponents or curtain grid parts of what
            // was selected.
            if (revitDocument.Selection.GetElementIds().Count > 0)
              elementList.AddRange(revitDocument.Selection.GetElementIds());
            else
            {
              // With no selection, every element instance in the document is collected:
              // WhereElementIsNotElementType drops type elements such as family symbols, and
              // WhereElementIsViewIndependent drops view-specific ones.
              FilteredElementCollector collector = new FilteredElementCollector(revitDocument.Document);
              elementList.AddRange(collector
                    .WhereElementIsNotElementType()
                    .WhereElementIsViewIndependent() //Remove elements added to Import stuff
                    .ToElementIds());
            }

            StruWalkerDocument doc = CreateBIMReviewDocument(revitDocument, elementList);
            if (doc != null)
            {
              // The whole document, with its single model, goes to the path in Item2 in the XML
              // format.
              doc.SerializeToFile(parameters.Item2, StruWalkerDocument.FileFormat.Xml, new AdditionalSerialisedData());
            }

            // Subtracting 100 after the write brings a run that reached 100 back to 0. If an
            // exception escapes the build or the write, this step is skipped and Progress keeps
            // its last value.
            UpdateProgress(-100);
          }
        }
      }
      catch (Exception ex)
      {
        // Any failure during the build or the write ends the run and is reported in a message box.
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Creates a BIMReview document from a Revit document and a list of elements
    /// </summary>
    /// <param name="revitDocument">Revit document to structure to the document the BIMReview document</param>
    /// <param name="elementList">The ids of the elements to export</param>
    /// <returns>The BIMReview document containing the structured revit document data</returns>
    private StruWalkerDocument CreateBIMReviewDocument(UIDocument revitDocument, List<ElementId> elementList)
    {
      // One document holds one model, created here and filled by the element loop before it is
      // added to the document.
      StruWalkerDocument brDoc = new StruWalkerDocument(11);
      StruWalkerModel model = new StruWalkerModel(StruWalkerModel.ModelSource.Revit);

      // The title is read through mRevitDocument rather than the revitDocument argument; they are
      // the same object when the call comes from Run.
      model.Name = mRevitDocument.Document.Title;

      // Create these attribute definitions and make publicly accessible with their specific data types
      CreateAttributeDefintions(model);

      // Sets Progress to 1 through reflection, with the same effect as assigning the property; any
      // earlier value is discarded.
      this.GetType().InvokeMember("Progress",
      BindingFlags.DeclaredOnly |
      BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty, null, this, new object[] { 1 });

      // One progress tick is given for every increment elements, which keeps the ticks below 90.
      // Example: 450 elements give 450 / 90 + 1 = 6, so 75 ticks; 89 elements give 1, so 89 ticks;
      // 90 elements give 2, so 45 ticks.
      int increment = (elementList.Count / 90) + 1;
      int count = 0;

      // UniqueIds of every element already turned into an entity or assembly. The set is passed by
      // reference to every handler for the whole run, so an element reached both from this list
      // and as a group member or subcomponent is exported only once.
      HashSet<string> processedIDs = new HashSet<string>();

      foreach (ElementId id in elementList)
      {
        Element element = revitDocument.Document.GetElement(id);
        if (element != null)
        {
          // Elements whose category id equals -2003400 are left out, and because of the continue
          // they do not advance the progress count either.
          if (element.Category != null && element.Category.Id.IntegerValue == -2003400)
            continue;

          // Top-level elements start with no parent assembly; handlers further down pass their own
          // assemblies when they recurse.
          ProcessElement(model, revitDocument, element, null, ref processedIDs);
        }
        // Ids that resolve to no element still count toward progress, so the tick rate stays tied
        // to the length of the list.
        count += 1;
        if (count % increment == 0)
          UpdateProgress(1);
      }
      // With at most 89 ticks from the loop, this final step of 10 leaves Progress at or below 1 +
      // 89 + 10 = 100.
      UpdateProgress(10);

      // Vertex coordinates are copied from Revit without conversion, and this per-axis scale of
      // 304.8 is the same factor the length attributes are multiplied by.
      model.ModelScale = 304.8 * Vector3.One;

      brDoc.AddModel(model);

      // setting entities as 'invisible' by default
      foreach (Entity entity in brDoc.Models.SelectMany(x => x.Entities))
      {
        // Every handler also calls model.AddEntity, so this loop reaches entities that sit inside
        // assemblies as well as loose ones.
        entity.DisplayFlags = Entity.DisplayFlag.Invisible;
      }

      return brDoc;
    }

    /// <summary>
    /// Reads Progress, adds to it and writes it back. Only the exporting thread calls this, so no
    /// two writers race each other. Other threads only read the value.
    /// </summary>
    private void UpdateProgress(int increment)
    {
      Type type = typeof(ExporterThreadAgent);
      int progress = 0;
      // Reads Progress and writes it back plus increment, the same as Progress += increment.
      // Example: 86 with an increment of 10 becomes 96, and -100 then brings 96 to -4.
      progress = (int)(type.InvokeMember("Progress",
          BindingFlags.DeclaredOnly |
          BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty, null, this,
          null));
      progress += increment;

      type.InvokeMember("Progress",
          BindingFlags.DeclaredOnly |
          BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty, null, this,
          new object[] { progress });
    }

    #region Attributes

    /// <summary>
    /// Ensures that appropriate AttributeDefinitions are added to the model
    /// </summary>
    /// <param name="model"></param>
    private void CreateAttributeDefintions(StruWalkerModel model)
    {
      // Defines 24 fixed attributes with their value types before any element is processed. A
      // parameter whose lowercased name matches one of them, such as length or area, then reuses
      // this definition and its type in AddParameterValue instead of getting a new one.
      model.AddAttributeDefinition("UniqueElementID", typeof(string));
      model.AddAttributeDefinition("ElementID", typeof(int));
      model.AddAttributeDefinition("FamilyID", typeof(string));
      model.AddAttributeDefinition("Category", typeof(string));
      model.AddAttributeDefinition("Family", typeof(string));
      model.AddAttributeDefinition("Type", typeof(string));
      model.AddAttributeDefinition("Mark", typeof(string));
      model.AddAttributeDefinition("Description", typeof(string));
      model.AddAttributeDefinition("Level", typeof(string));
      model.AddAttributeDefinition("Room", typeof(string));
      model.AddAttributeDefinition("Space", typeof(string));
      model.AddAttributeDefinition("Phase Created", typeof(string));
      model.AddAttributeDefinition("Phase Demolished", typeof(string));
      model.AddAttributeDefinition("PartID", typeof(string));
      model.AddAttributeDefinition("ElementType", typeof(string));
      model.AddAttributeDefinition("length", typeof(Length));
      model.AddAttributeDefinition("width", typeof(Length));
      model.AddAttributeDefinition("height", typeof(Length));
      model.AddAttributeDefinition("area", typeof(Area));
      model.AddAttributeDefinition("volume", typeof(Volume));
      model.AddAttributeDefinition("perimeter", typeof(Length));
      model.AddAttributeDefinition("size", typeof(double));
      model.AddAttributeDefinition("overallheight", typeof(Length));
      model.AddAttributeDefinition("overallwidth", typeof(Length));
    }

    /// <summary>
    /// Writes a zero or empty-string placeholder for each of twelve attributes the entity does not
    /// hold yet and leaves existing values alone, so calling it before or after parameters are
    /// copied ends in the same values. The later length and height fallbacks test for a stored
    /// value of zero, which this placeholder supplies.
    /// </summary>
    private void PopulateRequiredAttributes(Entity entity)
    {
      object obj;
      // GetAttribute<object> serves only as an existence test; the value read into obj is never
      // used.
      if (!entity.GetAttribute<object>("length", out obj))
        entity.SetAttribute<Length>("length", (Length)0.0);
      if (!entity.GetAttribute<object>("width", out obj))
        entity.SetAttribute<Length>("width", (Length)0.0);
      if (!entity.GetAttribute<object>("height", out obj))
        entity.SetAttribute<Length>("height", (Length)0.0);
      if (!entity.GetAttribute<object>("area", out obj))
        entity.SetAttribute<Area>("area", (Area)0.0);
      if (!entity.GetAttribute<object>("volume", out obj))
        entity.SetAttribute<Volume>("volume", (Volume)0.0);
      if (!entity.GetAttribute<object>("perimeter", out obj))
        entity.SetAttribute<Length>("perimeter", (Length)0.0);
      if (!entity.GetAttribute<object>("size", out obj))
        entity.SetAttribute<double>("size", 0.0);
      if (!entity.GetAttribute<object>("overallheight", out obj))
        entity.SetAttribute<Length>("overallheight", (Length)0.0);
      if (!entity.GetAttribute<object>("overallwidth", out obj))
        entity.SetAttribute<Length>("overallwidth", (Length)0.0);
      if (!entity.GetAttribute<object>("Category", out obj))
        entity.SetAttribute<string>("Category", string.Empty);
      if (!entity.GetAttribute<object>("Family", out obj))
        entity.SetAttribute<string>("Family", string.Empty);
      if (!entity.GetAttribute<object>("Description", out obj))
        entity.SetAttribute<string>("Description", string.Empty);
    }

    /// <summary>
    /// Same twelve placeholders as the entity overload, written to an assembly; ProcessGroup calls
    /// it before it writes the group's own values.
    /// </summary>
    private void PopulateRequiredAttributes(Assembly assembly)
    {
      object obj;
      if (!assembly.GetAttribute<object>("length", out obj))
        assembly.SetAttribute<Length>("length", (Length)0.0);
      if (!assembly.GetAttribute<object>("width", out obj))
        assembly.SetAttribute<Length>("width", (Length)0.0);
      if (!assembly.GetAttribute<object>("height", out obj))
        assembly.SetAttribute<Length>("height", (Length)0.0);
      if (!assembly.GetAttribute<object>("area", out obj))
        assembly.SetAttribute<Area>("area", (Area)0.0);
      if (!assembly.GetAttribute<object>("volume", out obj))
        assembly.SetAttribute<Volume>("volume", (Volume)0.0);
      if (!assembly.GetAttribute<object>("perimeter", out obj))
        assembly.SetAttribute<Length>("perimeter", (Length)0.0);
      if (!assembly.GetAttribute<object>("size", out obj))
        assembly.SetAttribute<double>("size", 0.0);
      if (!assembly.GetAttribute<object>("overallheight", out obj))
        assembly.SetAttribute<Length>("overallheight", (Length)0.0);
      if (!assembly.GetAttribute<object>("overallwidth", out obj))
        assembly.SetAttribute<Length>("overallwidth", (Length)0.0);
      if (!assembly.GetAttribute<object>("Category", out obj))
        assembly.SetAttribute<string>("Category", string.Empty);
      if (!assembly.GetAttribute<object>("Family", out obj))
        assembly.SetAttribute<string>("Family", string.Empty);
      if (!assembly.GetAttribute<object>("Description", out obj))
        assembly.SetAttribute<string>("Description", string.Empty);
    }

    /// <summary>
    /// Copies one Revit parameter onto the entity under its lowercased name, creating an attribute
    /// definition the first time that name is seen. From then on the definition's type, not the
    /// parameter's own type, decides how the value is read and converted.
    /// </summary>
    private void AddParameterValue(Parameter param, Entity entity, StruWalkerModel model)
    {
      // Parameters with no stored value are skipped, so a name seen only on empty parameters never
      // gets a definition.
      if (!param.HasValue)
        return;

      // Lowercasing maps Revit names onto the predefined lowercase attributes: a parameter named
      // Length becomes length, lands in the Length definition made up front and replaces the zero
      // placeholder. Names that differ only in case share one attribute.
      string parameterName = param.Definition.Name.ToLower();
      // Example: a parameter named Mark becomes mark and then Revit mark, so its value is stored
      // apart from the Mark attribute defined up front.
      if (parameterName == "mark")
        parameterName = "Revit " + parameterName;

      AttributeDefinition ad = model.GetAttributeDefinition(parameterName);
      if (ad == null)
      {
        Type type = null;
        // The type comes from the parameter type's enum name. A type not listed here returns
        // early, so the parameter is left out of the export altogether and no definition is
        // created for it.
        switch (param.Definition.ParameterType.ToString())
        {
          case "YesNo":
            type = typeof(bool);
            break;
          case "Length":
            type = typeof(Length);
            break;
          case "Area":
            type = typeof(Area);
            break;
          case "Volume":
            type = typeof(Volume);
            break;
          case "Text":
          case "URL":
            type = typeof(string);
            break;
          case "Integer":
            type = typeof(int);
            break;
          case "Number":
          case "Angle":
          case "Stress":
          case "Slope":
          case "Force":
          case "LinearForce":
          case "AreaForce":
            type = typeof(double);
            break;
          case "Invalid":
          default:
            return;
        }
        // The new definition is assigned straight back to ad, so the conversion below uses it
        // without another lookup.
        ad = model.AddAttributeDefinition(parameterName, type);
      }

      // A yes/no value is true only when its display string is exactly Yes; any other text, or
      // null, is stored as false.
      if (ad.DataType == typeof(bool))
      {
        entity.SetAttribute<bool>(parameterName, (param.AsValueString() == "Yes") ? true : false);
      }
      else if (ad.DataType == typeof(int))
      {
        entity.SetAttribute<int>(parameterName, param.AsInteger());
      }
      else if (ad.DataType == typeof(double))
      {
        entity.SetAttribute<double>(parameterName, param.AsDouble());
      }
      else if (ad.DataType == typeof(Length))
      {
        // Lengths are multiplied by 304.8, the number of millimetres in a foot. Example: a stored
        // 10.0 becomes 3048.0.
        entity.SetAttribute<Length>(parameterName, (Length)(param.AsDouble() * 304.8));
      }
      else if (ad.DataType == typeof(Area))
      {
        // Areas use 304.8 squared (92903.04), so 1.0 becomes 92903.04; volumes below use 304.8
        // cubed (28316846.592).
        entity.SetAttribute<Area>(parameterName, (Area)(param.AsDouble() * 92903.04000000001));
      }
      else if (ad.DataType == typeof(Volume))
      {
        entity.SetAttribute<Volume>(parameterName, (Volume)(param.AsDouble() * 28316846.592000004));
      }
      else
      {
        // Any other type, including the text and URL definitions, is stored as a string: AsString
        // first, then the display string, then empty, so the stored value is never null.
        entity.SetAttribute<string>(parameterName, param.AsString() ?? param.AsValueString() ?? string.Empty);
      }
    }

    /// <summary>
    /// Same name mapping, type choice and unit conversions as the entity overload, writing to an
    /// assembly instead; ProcessGroup uses it for group parameters.
    /// </summary>
    private void AddParameterValue(Parameter param, Assembly assembly, StruWalkerModel model)
    {
      if (!param.HasValue)
        return;

      string parameterName = param.Definition.Name.ToLower();
      if (parameterName == "mark")
        parameterName = "Revit " + parameterName;

      AttributeDefinition ad = model.GetAttributeDefinition(parameterName);
      if (ad == null)
      {
        Type type = null;
        switch (param.Definition.ParameterType.ToString())
        {
          case "YesNo":
            type = typeof(bool);
            break;
          case "Length":
            type = typeof(Length);
            break;
          case "Area":
            type = typeof(Area);
            break;
          case "Volume":
            type = typeof(Volume);
            break;
          case "Text":
          case "URL":
            type = typeof(string);
            break;
          case "Integer":
            type = typeof(int);
            break;
          case "Number":
          case "Angle":
          case "Stress":
          case "Slope":
          case "Force":
          case "LinearForce":
          case "AreaForce":
            type = typeof(double);
            break;
          case "Invalid":
          default:
            return;
        }
        model.AddAttributeDefinition(parameterName, type);
      }

      // The definition is looked up again only when it was just added; one found by the first
      // lookup is used as it is.
      if (ad == null)
        ad = model.GetAttributeDefinition(parameterName);
      
      if (ad.DataType == typeof(bool))
      {
        assembly.SetAttribute<bool>(parameterName, (param.AsValueString() == "Yes") ? true : false);
      }
      else if (ad.DataType == typeof(int))
      {
        assembly.SetAttribute<int>(parameterName, param.AsInteger());
      }
      else if (ad.DataType == typeof(double))
      {
        assembly.SetAttribute<double>(parameterName, param.AsDouble());
      }
      else if (ad.DataType == typeof(Length))
      {
        assembly.SetAttribute<Length>(parameterName, (Length)(param.AsDouble() * 304.8));
      }
      else if (ad.DataType == typeof(Area))
      {
        assembly.SetAttribute<Area>(parameterName, (Area)(param.AsDouble() * 92903.04000000001));
      }
      else if (ad.DataType == typeof(Volume))
      {
        assembly.SetAttribute<Volume>(parameterName, (Volume)(param.AsDouble() * 28316846.592000004));
      }
      else
      {
        assembly.SetAttribute<string>(parameterName, param.AsString() ?? param.AsValueString() ?? string.Empty);
      }
    }
    #endregion

    #region Element Handlers

    /// <summary>
    /// Routes one element to a handler by its kind, and the order of the tests matters.
    /// FamilyInstance is tested first. A Wall with a CurtainGrid is caught before the broader
    /// branch that also takes any Wall or HostObject, so curtain walls become one body built from
    /// their mullions and panels. Groups are processed with a null parent even when reached from
    /// inside another group. Anything unmatched goes to AddMiscElementEntity.
    /// </summary>
    private void ProcessElement(StruWalkerModel model, UIDocument revitDocument, Element element, Assembly parentAssembly, ref HashSet<string> processedIDs)
    {
      // Null elements and UniqueIds already in processedIDs end here. This is the check that stops
      // a group member or a subcomponent from being exported twice.
      if (element == null || processedIDs.Contains(element.UniqueId)) return;

      GeometryElement referenceElement = null;

      if (element is FamilyInstance)
        AddFamilyInstance(model, revitDocument, element as FamilyInstance, ref referenceElement, parentAssembly, ref processedIDs);
      else if (element is TopographySurface)
        AddTopologicalEntity(model, revitDocument, element as TopographySurface, ref referenceElement, ref processedIDs);
      else if (element is Wall && (element as Wall).CurtainGrid != null)
        AddCurtainWallAssembly(model, revitDocument, element as Wall, ref referenceElement, true, parentAssembly, ref processedIDs);
      else if (element is Extrusion || element is Sweep || element is HostObject || element is CYVEVIASystem || element is Rebar || element is Wall)
        AddElementEntity(model, revitDocument, element, ref referenceElement, parentAssembly, ref processedIDs);
      else if (element is Group)
        ProcessGroup(model, revitDocument, element as Group, null, ref processedIDs);
      else if (element is ImportInstance)
      {
        // ImportInstance derives from Instance, so this cast succeeds for every element that
        // reaches this branch.
        var inst = element as Instance;
        if (inst != null)
        {
          AddInstanceEntity(model, revitDocument, inst, ref referenceElement, parentAssembly, ref processedIDs);
        }
      }
      else
        AddMiscElementEntity(model, revitDocument, element, ref referenceElement, parentAssembly, ref processedIDs);
    }

    /// <summary>
    /// Builds an assembly for a group. Members are processed first with the new assembly as their
    /// parent, then the group's own attributes are written and the assembly is added to the model.
    /// A member that came earlier in the top-level list is already processed and stays outside this
    /// assembly.
    /// </summary>
    private void ProcessGroup(StruWalkerModel model, UIDocument revitDocument, Group elementGroup, Assembly parentAssembly, ref HashSet<string> processedIDs)
    {
      Assembly assembly = new Assembly(model);

      foreach (ElementId id in elementGroup.GetMemberIds())
      {
        Element element = revitDocument.Document.GetElement(id);
        ProcessElement(model, revitDocument, element, assembly, ref processedIDs);
      }

      PopulateRequiredAttributes(assembly);
      assembly.SetAttribute<string>("UniqueElementID", elementGroup.UniqueId);
      assembly.SetAttribute<int>("ElementID", elementGroup.Id.IntegerValue);
      // FamilyID holds the export GUID of the group itself, while family instances use the id of
      // their family.
      assembly.SetAttribute<string>("FamilyID", ExportUtils.GetExportId(mRevitDocument.Document, elementGroup.Id).ToString());

      Element elemType = revitDocument.Document.GetElement(elementGroup.GetTypeId());
      if (elemType != null)
      {
        assembly.SetAttribute<string>("Type", elemType.Name);
      }
      // Family holds the group's name, and Type holds the name of the group type when that type
      // resolves.
      assembly.SetAttribute<string>("Family", elementGroup.Name);

      if (elementGroup.Category != null)
      {
        assembly.SetAttribute<string>("Category", elementGroup.Category.Name);
        assembly.SetAttribute<string>("Description", string.Format("{0} - {1}", elementGroup.Category.Name, elementGroup.Name));
      }
      else
      {
        assembly.SetAttribute<string>("Category", string.Empty);
        assembly.SetAttribute<string>("Description", elementGroup.Name);
      }

      Level level = revitDocument.Document.GetElement(elementGroup.LevelId) as Level;
      if (level != null)
      {
        assembly.SetAttribute<string>("Level", level.Name);
      }

      Phase phaseCreated = revitDocument.Document.GetElement(elementGroup.CreatedPhaseId) as Phase;
      if (phaseCreated != null)
      {
        assembly.SetAttribute<string>("Phase Created", phaseCreated.Name);
      }

      Phase phaseDemolished = revitDocument.Document.GetElement(elementGroup.DemolishedPhaseId) as Phase;
      if (phaseDemolished != null)
      {
        assembly.SetAttribute<string>("Phase Demolished", phaseDemolished.Name);
      }

      // Parameter values are written after the fixed attributes, so a parameter that maps onto one
      // of them, such as one named Length, replaces the value set above.
      foreach (Parameter param in elementGroup.Parameters)
      {
        AddParameterValue(param, assembly, model);
      }

      // Length comes from the cut length parameter when the group has it, otherwise from curve
      // length. The value found is written without checking what length already holds.
      var bounding = elementGroup.get_Parameter(BuiltInParameter.STRUCTURAL_FRAME_CUT_LENGTH);
      if (bounding != null)
      {
        var val = bounding.AsDouble();
        assembly.SetAttribute<Length>("length", (Length)(val * 304.8));
      }
      else
      {
        bounding = elementGroup.get_Parameter(BuiltInParameter.CURVE_ELEM_LENGTH);
        if (bounding != null)
        {
          var val = bounding.AsDouble();
          assembly.SetAttribute<Length>("length", (Length)(val * 304.8));
        }
      }

      model.AddAssembly(assembly);
      // Recording the group's own id stops it from being exported again if it also appears later
      // in the element list.
      processedIDs.Add(elementGroup.UniqueId);
    }

    #region FamilyInstance Handlers

    /// <summary>
    /// Exports a family instance as one entity whose body merges all of its own meshes. When the
    /// instance has subcomponents, they are processed first into a new assembly, which also
    /// receives this entity and is nested under parentAssembly.
    /// </summary>
    private void AddFamilyInstance(StruWalkerModel model, UIDocument revitDocument, FamilyInstance instance, ref GeometryElement referenceElement, Assembly parentAssembly, ref HashSet<string> processedIDs)
    {
      // Fine detail is requested and no geometry references are computed; every handler here
      // builds options in the same way.
      Autodesk.Revit.DB.Options options = mRevitDocument.Application.Application.Create.NewGeometryOptions();
      options.ComputeReferences = false;
      options.DetailLevel = ViewDetailLevel.Fine;

      // An instance with no geometry produces nothing and is not marked as processed.
      GeometryElement geometryElement = instance.get_Geometry(options);
      if (geometryElement != null)
      {
        referenceElement = instance.get_Geometry(options);

        Assembly assembly = null;
        ICollection<ElementId> subComponentIds = instance.GetSubComponentIds();
        if (subComponentIds.Count > 0)
        {
          assembly = new Assembly(model);

          foreach (ElementId id in subComponentIds)
          {
            Element element = revitDocument.Document.GetElement(id);
            // Subcomponents that were already exported through another path stay outside the new
            // assembly.
            if (!processedIDs.Contains(element.UniqueId))
            {
              ProcessElement(model, revitDocument, element, assembly, ref processedIDs);
            }
          }
        }

        FacetedSolid body = new FacetedSolid();

        GeometryElement referenceElement2 = geometryElement;
        // Meshes are gathered from plain meshes, from the triangulated faces of solids and from
        // nested geometry instances. CreateSolid merges them into one faceted solid with shared
        // vertices, or returns null when there is no triangle.
        var meshes = RetrieveRevitMeshes(geometryElement, ref referenceElement2);

        body = CreateSolid(meshes, ref referenceElement); 

        List<Material> materials = new List<Material>();
        // Only the first material that resolves is used, and it sets the entity's colour. Entities
        // with no materials keep Entity's default colour.
        foreach (ElementId matId in instance.GetMaterialIds(true))
        {
          Material m = revitDocument.Document.GetElement(matId) as Material;
          if (m != null)
          {
            materials.Add(m);
          }
        }

        if (body != null)
        {
          Body solidBody = new Body(model, body);
          Entity entity = null;
          if (materials.Count > 0)
          {
            var material = materials.First();
            if (material != null)
              entity = new Entity(model, solidBody, Matrix4.Identity, System.Drawing.Color.FromArgb(material.Color.Red, material.Color.Green, material.Color.Blue));

          }
          else
          {
            entity = new Entity(model, solidBody, Matrix4.Identity);
          }

          PopulateRequiredAttributes(entity);

          // These identity values are written after the placeholders and before the parameters, so
          // a parameter can still replace a same-named value written here.
          entity.SetAttribute<string>("UniqueElementID", instance.UniqueId);
          entity.SetAttribute<int>("ElementID", instance.Id.IntegerValue);
          // FamilyID is the export id of the family, so all instances of one family share it;
          // PartID holds the id of the family symbol.
          entity.SetAttribute<string>("FamilyID", ExportUtils.GetExportId(mRevitDocument.Document, instance.Symbol.Family.Id).ToString());
          entity.SetAttribute<string>("Family", instance.Symbol.Family.Name);
          entity.SetAttribute<string>("Type", instance.Name);
          entity.SetAttribute<string>("PartID", instance.Symbol.Id.ToString());

          if (instance.Category != null)
          {
            entity.SetAttribute<string>("Category", instance.Category.Name);
            entity.SetAttribute<string>("Description", string.Format("{0} - {1}", instance.Category.Name, instance.Name));
          }
          else
          {
            entity.SetAttribute<string>("Category", string.Empty);
            entity.SetAttribute<string>("Description", instance.Name);
          }

          // Room and Space are looked up in the instance's creation phase. A failed lookup leaves
          // these attributes unset.
          Room room = GetRoom(revitDocument, instance);
          if (room != null)
          {
            entity.SetAttribute<string>("Room", room.Name);
          }

          MechanicalSpace space = GetSpace(revitDocument, instance);
          if (space != null)
          {
            entity.SetAttribute<string>("Space", space.Name);
          }

          Level level = revitDocument.Document.GetElement(instance.LevelId) as Level;
          if (level != null)
          {
            entity.SetAttribute<string>("Level", level.Name);
          }

          Phase phaseCreated = revitDocument.Document.GetElement(instance.CreatedPhaseId) as Phase;
          if (phaseCreated != null)
          {
            entity.SetAttribute<string>("Phase Created", phaseCreated.Name);
          }

          Phase phaseDemolished = revitDocument.Document.GetElement(instance.DemolishedPhaseId) as Phase;
          if (phaseDemolished != null)
          {
            entity.SetAttribute<string>("Phase Demolished", phaseDemolished.Name);
          }

          // Instance parameters are copied first and type parameters second, so when both map to
          // one attribute name, the type value is the one written last.
          foreach (Parameter param in instance.Parameters)
          {
            AddParameterValue(param, entity, model);
          }

          foreach (Parameter param in instance.Symbol.Parameters)
          {
            AddParameterValue(param, entity, model);
          }


          // Tries the cut length, then the curve length, then the parameter cast from -1001357,
          // and moves to the next lookup when one is null or fails its test. The first two tests
          // need length to be absent; the third needs it present and still zero.
          Length length = new Length();
          var bounding = instance.get_Parameter(BuiltInParameter.STRUCTURAL_FRAME_CUT_LENGTH);
          if (bounding != null && !entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
          {
            var val = bounding.AsDouble();
            entity.SetAttribute<Length>("length", (Length)(val * 304.8));
          }
          else
          {
            bounding = instance.get_Parameter(BuiltInParameter.CURVE_ELEM_LENGTH);
            if (bounding != null && !entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
            {
              var val = bounding.AsDouble();
              entity.SetAttribute<Length>("length", (Length)(val * 304.8));
            }
            else
            {
              bounding = instance.get_Parameter((BuiltInParameter)(-1001357));
              if (bounding != null && entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
              {
                var val = bounding.AsDouble();
                entity.SetAttribute<Length>("length", (Length)(val * 304.8));
              }
            }
          }

          // For structural columns, length is then set from the parameter of the last lookup the
          // chain made, if that parameter exists, whatever value length already holds.
          if (instance.Category != null && instance.Category.Id.Equals(revitDocument.Document.Settings.Categories.get_Item(BuiltInCategory.OST_StructuralColumns).Id) && bounding != null)
          {
            var val = bounding.AsDouble();
            entity.SetAttribute<Length>("length", (Length)(val * 304.8));
          }

          // With subcomponents, the entity joins its own new assembly, which is nested under
          // parentAssembly; without them, it joins parentAssembly directly. The new assembly is
          // added to the model only here, so when the instance's own body is null the assembly is
          // never added, although its subcomponent entities are in the model.
          if (assembly != null)
          {
            assembly.AddEntity(entity);

            assembly.ParentAssembly = parentAssembly;
            model.AddAssembly(assembly);
          }
          else if (parentAssembly != null)
          {
            parentAssembly.AddEntity(entity);
          }

          // Each entity also goes into the model's flat entity list, whether or not it belongs to
          // an assembly.
          model.AddEntity(entity);
          processedIDs.Add(instance.UniqueId);
        }
      }
    }
    #endregion

    #region Instance/GeometryInstance Handlers
    /// <summary>
    /// Exports an import instance as one merged entity in the same way as AddFamilyInstance, but
    /// with no subcomponents and no room or space lookups. FamilyID uses the instance's own id,
    /// Family holds its name, and the length chain adds a fourth lookup cast from -1150461.
    /// </summary>
    private void AddInstanceEntity(StruWalkerModel model, UIDocument revitDocument, Instance instance, ref GeometryElement referenceElement, Assembly parentAssembly, ref HashSet<string> processedIDs)
    {
      Autodesk.Revit.DB.Options options = mRevitDocument.Application.Application.Create.NewGeometryOptions();
      options.ComputeReferences = false;
      options.DetailLevel = ViewDetailLevel.Fine;

      GeometryElement geometryElement = instance.get_Geometry(options);
      if (geometryElement != null)
      {
        referenceElement = instance.get_Geometry(options);

        FacetedSolid body = new FacetedSolid();

        GeometryElement referenceElement2 = geometryElement;
        // The geometry is merged into one faceted solid in the same way as for family instances,
        // including any nested geometry instances.
        var meshes = RetrieveRevitMeshes(geometryElement, ref referenceElement2);

        body = CreateSolid(meshes, ref referenceElement);

        List<Material> materials = new List<Material>();
        foreach (ElementId matId in instance.GetMaterialIds(true))
        {
          Material m = revitDocument.Document.GetElement(matId) as Material;
          if (m != null)
          {
            materials.Add(m);
          }
        }

        if (body != null)
        {
          Body solidBody = new Body(model, body);
          Entity entity = null;
          if (materials.Count > 0)
          {
            var material = materials.First();
            if (material != null)
              entity = new Entity(model, solidBody, Matrix4.Identity, System.Drawing.Color.FromArgb(material.Color.Red, material.Color.Green, material.Color.Blue));

          }
          else
          {
            entity = new Entity(model, solidBody, Matrix4.Identity);
          }

          PopulateRequiredAttributes(entity);

          entity.SetAttribute<string>("UniqueElementID", instance.UniqueId);
          entity.SetAttribute<int>("ElementID", instance.Id.IntegerValue);
          entity.SetAttribute<string>("FamilyID", ExportUtils.GetExportId(mRevitDocument.Document, instance.Id).ToString());

          Element elemType = revitDocument.Document.GetElement(instance.GetTypeId());
          if (elemType != null)
          {
            entity.SetAttribute<string>("Type", elemType.Name);
          }
          entity.SetAttribute<string>("Family", instance.Name);

          if (instance.Category != null)
          {
            entity.SetAttribute<string>("Category", instance.Category.Name);
            entity.SetAttribute<string>("Description", string.Format("{0} - {1}", instance.Category.Name, instance.Name));
          }
          else
          {
            entity.SetAttribute<string>("Category", string.Empty);
            entity.SetAttribute<string>("Description", instance.Name);
          }

          foreach (Parameter param in instance.Parameters)
          {
            AddParameterValue(param, entity, model);
          }

          Level level = revitDocument.Document.GetElement(instance.LevelId) as Level;
          if (level != null)
          {
            entity.SetAttribute<string>("Level", level.Name);
          }

          Phase phaseCreated = revitDocument.Document.GetElement(instance.CreatedPhaseId) as Phase;
          if (phaseCreated != null)
          {
            entity.SetAttribute<string>("Phase Created", phaseCreated.Name);
          }

          Phase phaseDemolished = revitDocument.Document.GetElement(instance.DemolishedPhaseId) as Phase;
          if (phaseDemolished != null)
          {
            entity.SetAttribute<string>("Phase Demolished", phaseDemolished.Name);
          }

          // Same fallback order as for family instances, with one more lookup at the end. Each
          // later lookup runs only when the earlier one is null or fails its test.
          Length length = new Length();
          var bounding = instance.get_Parameter(BuiltInParameter.STRUCTURAL_FRAME_CUT_LENGTH);
          if (bounding != null && !entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
          {
            var val = bounding.AsDouble();
            entity.SetAttribute<Length>("length", (Length)(val * 304.8));
          }
          else
          {
            bounding = instance.get_Parameter(BuiltInParameter.CURVE_ELEM_LENGTH);
            if (bounding != null && !entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
            {
              var val = bounding.AsDouble();
              entity.SetAttribute<Length>("length", (Length)(val * 304.8));
            }
            else
            {
              bounding = instance.get_Parameter((BuiltInParameter)(-1001357));
              if (bounding != null && entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
              {
                var val = bounding.AsDouble();
                entity.SetAttribute<Length>("length", (Length)(val * 304.8));
              }
              else
              {
                bounding = instance.get_Parameter((BuiltInParameter)(-1150461));
                if (bounding != null && entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
                {
                  var val = bounding.AsDouble();
                  entity.SetAttribute<Length>("length", (Length)(val * 304.8));
                }
              }
            }
          }

          // For structural columns, the parameter from the last lookup the chain reached replaces
          // length, provided it exists.
          if (instance.Category != null && instance.Category.Id.Equals(revitDocument.Document.Settings.Categories.get_Item(BuiltInCategory.OST_StructuralColumns).Id) && bounding != null)
          {
            var val = bounding.AsDouble();
            entity.SetAttribute<Length>("length", (Length)(val * 304.8));
          }

          // The entity joins parentAssembly when one is given, and goes into the model's entity
          // list in every case.
          if (parentAssembly != null)
          {
            parentAssembly.AddEntity(entity);
          }

          model.AddEntity(entity);
          processedIDs.Add(instance.UniqueId);
        }
      }
    }
    #endregion

    #region Topology Handlers

    /// <summary>
    /// Exports a topography surface from its first Mesh geometry object only. Other kinds of object
    /// are passed over, and the loop breaks after the first mesh that yields a body. CreateMesh
    /// copies vertices and triangles as they are, without merging shared vertices.
    /// </summary>
    private void AddTopologicalEntity(StruWalkerModel model, UIDocument revitDocument, Element element, ref GeometryElement referenceElement, ref HashSet<string> processedIDs)
    {
      Autodesk.Revit.DB.Options options = mRevitDocument.Application.Application.Create.NewGeometryOptions();
      options.ComputeReferences = false;
      options.DetailLevel = ViewDetailLevel.Fine;
      referenceElement = element.get_Geometry(options);

      if (referenceElement == null)
        return;

      IEnumerator<GeometryObject> iterator = referenceElement.GetEnumerator();
      while (iterator.MoveNext())
      {
        // The element's materials are collected again on each pass, but only the pass that builds
        // the entity uses them.
        List<Material> materials = new List<Material>();
        foreach (ElementId matId in element.GetMaterialIds(true))
        {
          Material m = revitDocument.Document.GetElement(matId) as Material;
          if (m != null)
          {
            materials.Add(m);
          }
        }

        FacetedSolid body = CreateMesh(iterator.Current, ref referenceElement);
        if (body != null)
        {

          Body solidBody = new Body(model, body);
          if (solidBody == null) break;

          Entity entity = new Entity(model, solidBody, Matrix4.Identity);
          // ProcessEntityMaterial sets DisplayColor after construction, while the mesh-merging
          // handlers pass the colour to the Entity constructor.
          if (element.GetMaterialIds(true).Count >= 1)
          {
            ProcessEntityMaterial(materials[0], entity);
          }

          entity.SetAttribute<string>("UniqueElementID", element.UniqueId);
          entity.SetAttribute<int>("ElementID", element.Id.IntegerValue);
          entity.SetAttribute<string>("FamilyID", ExportUtils.GetExportId(mRevitDocument.Document, element.Id).ToString());

          Element elemType = revitDocument.Document.GetElement(element.GetTypeId());
          if (elemType != null)
          {
            entity.SetAttribute<string>("Type", elemType.Name);
          }
          entity.SetAttribute<string>("Family", element.Name);

          if (element.Category != null)
          {
            entity.SetAttribute<string>("Category", element.Category.Name);
            entity.SetAttribute<string>("Description", string.Format("{0} - {1}", element.Category.Name, element.Name));
          }
          else
          {
            entity.SetAttribute<string>("Category", string.Empty);
            entity.SetAttribute<string>("Description", element.Name);
          }

          Level level = revitDocument.Document.GetElement(element.LevelId) as Level;
          if (level != null)
          {
            entity.SetAttribute<string>("Level", level.Name);
          }

          Phase phaseCreated = revitDocument.Document.GetElement(element.CreatedPhaseId) as Phase;
          if (phaseCreated != null)
          {
            entity.SetAttribute<string>("Phase Created", phaseCreated.Name);
          }

          Phase phaseDemolished = revitDocument.Document.GetElement(element.DemolishedPhaseId) as Phase;
          if (phaseDemolished != null)
          {
            entity.SetAttribute<string>("Phase Demolished", phaseDemolished.Name);
          }

          foreach (Parameter param in element.Parameters)
          {
            AddParameterValue(param, entity, model);
          }

          // Placeholders are filled after the parameters here. PopulateRequiredAttributes fills
          // only missing names, so the result matches the handlers that call it first.
          PopulateRequiredAttributes(entity);

          model.AddEntity(entity);
          // This handler takes no parentAssembly, so a topography surface is never placed in an
          // assembly, even when it is a group member.
          processedIDs.Add(element.UniqueId);

          break;
        }
      }
    }
    #endregion

    #region Element Handlers

    /// <summary>
    /// Exports walls, other host objects, extrusions, sweeps, rebar and CYVEVIASystem elements.
    /// Unlike the mesh-merging handlers, the body comes from CreateBodyFromGeometry, and the entity
    /// carries a transform built from the element's location point.
    /// </summary>
    private void AddElementEntity(StruWalkerModel model, UIDocument revitDocument, Element element, ref GeometryElement referenceElement, Assembly parentAssembly, ref HashSet<string> processedIDs)
    {
      Autodesk.Revit.DB.Options options = mRevitDocument.Application.Application.Create.NewGeometryOptions();
      options.ComputeReferences = false;
      options.DetailLevel = ViewDetailLevel.Fine;
      referenceElement = element.get_Geometry(options);

      if (referenceElement == null)
        return;

      Matrix4 transform = Matrix4.Identity;

      Location location = element.Location;
      // Only point-located elements get a translation, copied from the raw location coordinates.
      // Curve-located elements such as walls keep the identity transform.
      if (location is LocationPoint)
      {
        LocationPoint locationPoint = location as LocationPoint;
        if (locationPoint != null)
        {
          XYZ translation = locationPoint.Point;
          transform.Translation = new Vector3(translation.X, translation.Y, translation.Z);
        }
      }

      List<Material> materials = new List<Material>();
      foreach (ElementId matId in element.GetMaterialIds(true))
      {
        Material m = revitDocument.Document.GetElement(matId) as Material;
        if (m != null)
        {
          materials.Add(m);
        }
      }

      // The geometry is passed both as the object to convert and by reference.
      // CreateBodyFromGeometry keeps only the last Solid or Mesh that produced a result, and
      // returns null when there is none.
      Body body = CreateBodyFromGeometry(model, referenceElement, ref transform, ref referenceElement);
      if (body != null)
      {
        Entity entity = new Entity(model, body, transform);
        // The colour comes from the first resolved material, applied after construction through
        // ProcessEntityMaterial.
        if (element.GetMaterialIds(true).Count >= 1)
        {
          ProcessEntityMaterial(materials[0], entity);
        }

        PopulateRequiredAttributes(entity);

        entity.SetAttribute<string>("UniqueElementID", element.UniqueId);
        entity.SetAttribute<int>("ElementID", element.Id.IntegerValue);
        entity.SetAttribute<string>("FamilyID", ExportUtils.GetExportId(mRevitDocument.Document, element.Id).ToString());

        Element elemType = revitDocument.Document.GetElement(element.GetTypeId());
        if (elemType != null)
        {
          entity.SetAttribute<string>("Type", elemType.Name);
        }
        entity.SetAttribute<string>("Family", element.Name);

        if (element.Category != null)
        {
          entity.SetAttribute<string>("Category", element.Category.Name);
          entity.SetAttribute<string>("Description", string.Format("{0} - {1}", element.Category.Name, element.Name));
        }
        else
        {
          entity.SetAttribute<string>("Category", string.Empty);
          entity.SetAttribute<string>("Description", element.Name);
        }

        Level level = revitDocument.Document.GetElement(element.LevelId) as Level;
        if (level != null)
        {
          entity.SetAttribute<string>("Level", level.Name);
        }

        Phase phaseCreated = revitDocument.Document.GetElement(element.CreatedPhaseId) as Phase;
        if (phaseCreated != null)
        {
          entity.SetAttribute<string>("Phase Created", phaseCreated.Name);
        }

        Phase phaseDemolished = revitDocument.Document.GetElement(element.DemolishedPhaseId) as Phase;
        if (phaseDemolished != null)
        {
          entity.SetAttribute<string>("Phase Demolished", phaseDemolished.Name);
        }

        foreach (Parameter param in element.Parameters)
        {
          AddParameterValue(param, entity, model);
        }

        // Every test in this chain needs length to be present and still zero. A nonzero value from
        // a parameter named Length is therefore kept, and the first lookup that both exists and
        // passes writes the value.
        Length length = new Length();
        var bounding = element.get_Parameter(BuiltInParameter.STRUCTURAL_FRAME_CUT_LENGTH);
        if (bounding != null && entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
        {
          var val = bounding.AsDouble();
          entity.SetAttribute<Length>("length", (Length)(val * 304.8));
        }
        else
        {
          bounding = element.get_Parameter(BuiltInParameter.CURVE_ELEM_LENGTH);
          if (bounding != null && entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
          {
            var val = bounding.AsDouble();
            entity.SetAttribute<Length>("length", (Length)(val * 304.8));
          }
          else
          {
            bounding = element.get_Parameter((BuiltInParameter)(-1001357));
            if (bounding != null && entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
            {
              var val = bounding.AsDouble();
              entity.SetAttribute<Length>("length", (Length)(val * 304.8));
            }
            else
            {
              bounding = element.get_Parameter((BuiltInParameter)(-1150461));
              if (bounding != null && entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
              {
                var val = bounding.AsDouble();
                entity.SetAttribute<Length>("length", (Length)(val * 304.8));
              }
            }
          }
        }

        // For structural columns, the parameter from the last lookup the chain reached replaces
        // length, whatever length holds.
        if (element.Category != null && element.Category.Id.Equals(revitDocument.Document.Settings.Categories.get_Item(BuiltInCategory.OST_StructuralColumns).Id) && bounding != null)
        {
          var val = bounding.AsDouble();
          entity.SetAttribute<Length>("length", (Length)(val * 304.8));
        }

        // Walls fill height from the user height parameter only while height still holds the zero
        // placeholder, so a nonzero height from a parameter stays.
        if (element is Wall)
        {
          Length height = new Length();
          Parameter bounding4 = (element as Wall).get_Parameter(BuiltInParameter.WALL_USER_HEIGHT_PARAM);
          if (bounding4 != null && entity.GetAttribute<Length>("height", out height) && height.Millimeters == 0)
          {
            var val = bounding4.AsDouble();
            entity.SetAttribute<Length>("height", (Length)(val * 304.8));
          }
        }

        if (parentAssembly != null)
        {
          parentAssembly.AddEntity(entity);
        }

        model.AddEntity(entity);
        processedIDs.Add(element.UniqueId);
      }
    }
    #endregion

    #region MiscElement Handlers
    /// <summary>
    /// Fallback for elements that no other branch takes. Only the three category ids compared below
    /// lead to an export; any other element returns without an entity and without being marked
    /// processed. An element that is exported goes through the same mesh merge as a family
    /// instance.
    /// </summary>
    private void AddMiscElementEntity(StruWalkerModel model, UIDocument revitDocument, Element element, ref GeometryElement referenceElement, Assembly parentAssembly, ref HashSet<string> processedIDs)
    {
      if (element.Category != null)
      {
        int categoryId = element.Category.Id.IntegerValue;
        // Category ids are compared as plain integers: -2000120, -2000126 and -2000175.
        if (categoryId == -2000120 || categoryId == -2000126 || categoryId == -2000175)
        {
          Autodesk.Revit.DB.Options options = mRevitDocument.Application.Application.Create.NewGeometryOptions();
          options.ComputeReferences = false;
          options.DetailLevel = ViewDetailLevel.Fine;
          GeometryElement geometryElement = element.get_Geometry(options);
          if (geometryElement != null)
          {
            referenceElement = element.get_Geometry(options);

            FacetedSolid body = new FacetedSolid();

            GeometryElement referenceElement2 = geometryElement;
            var meshes = RetrieveRevitMeshes(geometryElement, ref referenceElement2);

            // The meshes are merged into one faceted solid with shared vertices; null means no
            // triangles were found and nothing is exported.
            body = CreateSolid(meshes, ref referenceElement);

            List<Material> materials = new List<Material>();
            foreach (ElementId matId in element.GetMaterialIds(true))
            {
              Material m = revitDocument.Document.GetElement(matId) as Material;
              if (m != null)
              {
                materials.Add(m);
              }
            }

            if (body != null)
            {
              Body solidBody = new Body(model, body);
              Entity entity = null;
              if (materials.Count > 0)
              {
                var material = materials.First();
                if (material != null)
                  entity = new Entity(model, solidBody, Matrix4.Identity, System.Drawing.Color.FromArgb(material.Color.Red, material.Color.Green, material.Color.Blue));

              }
              else
              {
                entity = new Entity(model, solidBody, Matrix4.Identity);
              }

              PopulateRequiredAttributes(entity);

              entity.SetAttribute<string>("UniqueElementID", element.UniqueId);
              entity.SetAttribute<int>("ElementID", element.Id.IntegerValue);
              entity.SetAttribute<string>("FamilyID", ExportUtils.GetExportId(mRevitDocument.Document, element.Id).ToString());

              Element elemType = revitDocument.Document.GetElement(element.GetTypeId());
              if (elemType != null)
              {
                entity.SetAttribute<string>("Type", elemType.Name);
              }
              entity.SetAttribute<string>("Family", element.Name);

              if (element.Category != null)
              {
                entity.SetAttribute<string>("Category", element.Category.Name);
                entity.SetAttribute<string>("Description", string.Format("{0} - {1}", element.Category.Name, element.Name));
              }
              else
              {
                entity.SetAttribute<string>("Category", string.Empty);
                entity.SetAttribute<string>("Description", element.Name);
              }

              Level level = revitDocument.Document.GetElement(element.LevelId) as Level;
              if (level != null)
              {
                entity.SetAttribute<string>("Level", level.Name);
              }

              Phase phaseCreated = revitDocument.Document.GetElement(element.CreatedPhaseId) as Phase;
              if (phaseCreated != null)
              {
                entity.SetAttribute<string>("Phase Created", phaseCreated.Name);
              }

              Phase phaseDemolished = revitDocument.Document.GetElement(element.DemolishedPhaseId) as Phase;
              if (phaseDemolished != null)
              {
                entity.SetAttribute<string>("Phase Demolished", phaseDemolished.Name);
              }

              foreach (Parameter param in element.Parameters)
              {
                AddParameterValue(param, entity, model);
              }

              // Same length fallback order as for import instances, followed by the structural
              // column override below.
              Length length = new Length();
              var bounding = element.get_Parameter(BuiltInParameter.STRUCTURAL_FRAME_CUT_LENGTH);
              if (bounding != null && !entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
              {
                var val = bounding.AsDouble();
                entity.SetAttribute<Length>("length", (Length)(val * 304.8));
              }
              else
              {
                bounding = element.get_Parameter(BuiltInParameter.CURVE_ELEM_LENGTH);
                if (bounding != null && !entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
                {
                  var val = bounding.AsDouble();
                  entity.SetAttribute<Length>("length", (Length)(val * 304.8));
                }
                else
                {
                  bounding = element.get_Parameter((BuiltInParameter)(-1001357));
                  if (bounding != null && entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
                  {
                    var val = bounding.AsDouble();
                    entity.SetAttribute<Length>("length", (Length)(val * 304.8));
                  }
                  else
                  {
                    bounding = element.get_Parameter((BuiltInParameter)(-1150461));
                    if (bounding != null && entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
                    {
                      var val = bounding.AsDouble();
                      entity.SetAttribute<Length>("length", (Length)(val * 304.8));
                    }
                  }
                }
              }

              if (element.Category != null && element.Category.Id.Equals(revitDocument.Document.Settings.Categories.get_Item(BuiltInCategory.OST_StructuralColumns).Id) && bounding != null)
              {
                var val = bounding.AsDouble();
                entity.SetAttribute<Length>("length", (Length)(val * 304.8));
              }

              if (parentAssembly != null)
              {
                parentAssembly.AddEntity(entity);
              }

              model.AddEntity(entity);
              processedIDs.Add(element.UniqueId);
            }
          }
        }
      }
    }
    #endregion

    #region Curtain Wall Handlers

    /// <summary>
    /// With singleItem true, which is what ProcessElement passes, every mullion and panel of the
    /// grid is merged into one body attributed to the wall. The wall's own geometry is not meshed.
    /// </summary>
    private void AddCurtainWallAssembly(StruWalkerModel model, UIDocument revitDocument, Wall wall, ref GeometryElement referenceElement, bool singleItem, Assembly parentAssembly, ref HashSet<string> processedIDs)
    {
      CurtainGrid grid = wall.CurtainGrid;

      if (singleItem)
      {
        Autodesk.Revit.DB.Options options = mRevitDocument.Application.Application.Create.NewGeometryOptions();
        options.ComputeReferences = false;
        options.DetailLevel = ViewDetailLevel.Fine;
        IEnumerable<Mesh> meshes = null;
        GeometryElement geometryElement = null;

        foreach (ElementId id in grid.GetMullionIds())
        {
          Mullion mullion = revitDocument.Document.GetElement(id) as Mullion;
          if (mullion != null)
          {
            geometryElement = mullion.get_Geometry(options);
            referenceElement = mullion.get_Geometry(options);

            GeometryElement referenceElement2 = geometryElement;
            var temp = RetrieveRevitMeshes(geometryElement, ref referenceElement2);
            // meshes stays null until the first mullion or panel yields a list; later lists are
            // chained on with Concat.
            if (meshes == null)
              meshes = temp;
            else
            {
              if (temp != null)
                meshes = meshes.Concat(temp);
            }
            // processedIDs is not checked before a part is added, so a mullion or panel already
            // exported from the element list, as the FamilyInstance it derives from, is also in
            // this body. Marking it here keeps it from being exported on its own later.
            processedIDs.Add(mullion.UniqueId);
          }
        }

        foreach (ElementId id in grid.GetPanelIds())
        {
          Panel panel = revitDocument.Document.GetElement(id) as Panel;
          if (panel != null)
          {
            geometryElement = panel.get_Geometry(options);
            referenceElement = panel.get_Geometry(options);

            GeometryElement referenceElement2 = geometryElement;
            var temp = RetrieveRevitMeshes(geometryElement, ref referenceElement2);
            if (meshes == null)
              meshes = temp;
            else
            {
              if (temp != null)
                meshes = meshes.Concat(temp);
            }
            processedIDs.Add(panel.UniqueId);
          }
        }

        List<Material> materials = new List<Material>();
        foreach (ElementId matId in wall.GetMaterialIds(true))
        {
          Material m = revitDocument.Document.GetElement(matId) as Material;
          if (m != null)
          {
            materials.Add(m);
          }
        }

        FacetedSolid body = null;
        // With no mullion or panel meshes, no body is built, and the wall is neither exported nor
        // marked processed.
        if (meshes != null)
        {
          body = CreateSolid(meshes, ref referenceElement);
        }

        if (body != null)
        {
          Body solidBody = new Body(model, body);
          Entity entity = null;
          if (materials.Count > 0)
          {
            var material = materials.First();
            if (material != null)
              entity = new Entity(model, solidBody, Matrix4.Identity, System.Drawing.Color.FromArgb(material.Color.Red, material.Color.Green, material.Color.Blue));

          }
          else
          {
            entity = new Entity(model, solidBody, Matrix4.Identity);
          }

          PopulateRequiredAttributes(entity);

          entity.SetAttribute<string>("UniqueElementID", wall.UniqueId);
          entity.SetAttribute<int>("ElementID", wall.Id.IntegerValue);
          entity.SetAttribute<string>("FamilyID", ExportUtils.GetExportId(mRevitDocument.Document, wall.Id).ToString());

          Element elemType = revitDocument.Document.GetElement(wall.GetTypeId());
          if (elemType != null)
          {
            entity.SetAttribute<string>("Type", elemType.Name);
          }
          entity.SetAttribute<string>("Family", wall.Name);

          if (wall.Category != null)
          {
            entity.SetAttribute<string>("Category", wall.Category.Name);
            entity.SetAttribute<string>("Description", string.Format("{0} - {1}", wall.Category.Name, wall.Name));
          }
          else
          {
            entity.SetAttribute<string>("Category", string.Empty);
            entity.SetAttribute<string>("Description", wall.Name);
          }

          Level level = revitDocument.Document.GetElement(wall.LevelId) as Level;
          if (level != null)
          {
            entity.SetAttribute<string>("Level", level.Name);
          }

          Phase phaseCreated = revitDocument.Document.GetElement(wall.CreatedPhaseId) as Phase;
          if (phaseCreated != null)
          {
            entity.SetAttribute<string>("Phase Created", phaseCreated.Name);
          }

          Phase phaseDemolished = revitDocument.Document.GetElement(wall.DemolishedPhaseId) as Phase;
          if (phaseDemolished != null)
          {
            entity.SetAttribute<string>("Phase Demolished", phaseDemolished.Name);
          }

          foreach (Parameter param in wall.Parameters)
          {
            AddParameterValue(param, entity, model);
          }

          // Same length fallback order as for import instances; curtain walls have no structural
          // column override.
          Length length = new Length();
          var bounding = wall.get_Parameter(BuiltInParameter.STRUCTURAL_FRAME_CUT_LENGTH);
          if (bounding != null && !entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
          {
            var val = bounding.AsDouble();
            entity.SetAttribute<Length>("length", (Length)(val * 304.8));
          }
          else
          {
            bounding = wall.get_Parameter(BuiltInParameter.CURVE_ELEM_LENGTH);
            if (bounding != null && !entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
            {
              var val = bounding.AsDouble();
              entity.SetAttribute<Length>("length", (Length)(val * 304.8));
            }
            else
            {
              bounding = wall.get_Parameter((BuiltInParameter)(-1001357));
              if (bounding != null && entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
              {
                var val = bounding.AsDouble();
                entity.SetAttribute<Length>("length", (Length)(val * 304.8));
              }
              else
              {
                bounding = wall.get_Parameter((BuiltInParameter)(-1150461));
                if (bounding != null && entity.GetAttribute<Length>("length", out length) && length.Millimeters == 0)
                {
                  var val = bounding.AsDouble();
                  entity.SetAttribute<Length>("length", (Length)(val * 304.8));
                }
              }
            }
          }

          Length height = new Length();
          // Height is filled from the user height parameter only while it still holds the zero
          // placeholder.
          Parameter bounding2 = wall.get_Parameter(BuiltInParameter.WALL_USER_HEIGHT_PARAM);
          if (bounding2 != null && entity.GetAttribute<Length>("height", out height) && height.Millimeters == 0)
          {
            var val = bounding2.AsDouble();
            entity.SetAttribute<Length>("height", (Length)(val * 304.8));
          }

          if (parentAssembly != null)
          {
            parentAssembly.AddEntity(entity);
          }

          model.AddEntity(entity);
          // Only the wall's UniqueId is added at this point; its mullions and panels were recorded
          // in the loops above.
          processedIDs.Add(wall.UniqueId);

        }
      }
      else
      {
        Assembly gridAssembly = new Assembly(model);
        foreach (ElementId id in grid.GetMullionIds())
        {
          Mullion mullion = revitDocument.Document.GetElement(id) as Mullion;
        }

        foreach (ElementId id in grid.GetPanelIds())
        {
          Panel panel = revitDocument.Document.GetElement(id) as Panel;
        }
      }
    }
    #endregion

    /// <summary>
    /// Applies the colour of the given Revit material to the entity's display colour.
    /// </summary>
    /// <param name="material">The Revit material to process</param>
    /// <param name="entity">The entity to which it will be applied</param>
    private void ProcessEntityMaterial(Material material, Entity entity)
    {
      if (material != null)
      {
        // Only the red, green and blue channels are copied; FromArgb with three values sets alpha
        // to 255, so the colour is opaque.
        entity.DisplayColor = System.Drawing.Color.FromArgb(material.Color.Red, material.Color.Green, material.Color.Blue);
      }
    }

    /// <summary>
    /// Retrieves a list of Mesh objects from a GeometryElement, and directly adds Solid faces to the list as triangle meshes
    /// </summary>
    /// <param name="geometryElement">A GeometryElement, created from algoriths using a set of options (i.e Element.get_Geometry(options) )</param>
    /// <returns>A list of all Mesh objects found from the GeometryElement</returns>
    private IEnumerable<Mesh> RetrieveRevitMeshes(Autodesk.Revit.DB.GeometryElement geometryElement, ref Autodesk.Revit.DB.GeometryElement referenceElement)
    {
      List<Mesh> meshes = new List<Mesh>();

      IEnumerator<GeometryObject> iterator = geometryElement.GetEnumerator();
      while (iterator.MoveNext())
      {
        // Only meshes, solids and geometry instances contribute; curves, points and any other
        // kinds of object are passed over.
        if (iterator.Current is Mesh)
        {
          meshes.Add((iterator.Current as Mesh));
        }
        else if (iterator.Current is Solid)
        {
          // Get the faces of this solid and get the triangulated surface of each
          Solid solid = (iterator.Current as Solid);
          // Solids with no faces are skipped; every face of any other solid is triangulated into
          // one mesh of its own.
          if (solid != null && solid.Faces.Size != 0)
          {
            foreach (Face f in solid.Faces)
            {
              meshes.Add(f.Triangulate());
            }
          }
        }
        else if (iterator.Current is GeometryInstance)
        {
          // Revit's graphic API represents some instances, depending on the Import Curves settings, as
          // GeometryInstance rather than representing them as Element instances
          GeometryInstance instance = (iterator.Current as GeometryInstance);
          if (instance != null)
          {
            // GetInstanceGeometry returns the instance's geometry already placed by its transform,
            // so the nested meshes line up with the rest without any further transform here.
            Autodesk.Revit.DB.GeometryElement geo = instance.GetInstanceGeometry();
            var temp = RetrieveRevitMeshes(instance.GetInstanceGeometry(), ref geo);
            foreach (var m in temp)
            {
              meshes.Add(m);
            }
          }
        }
      }

      // Never null; an element without usable geometry gives an empty list.
      return meshes;
    }

    /// <summary>
    /// Gathers meshes from an instance's subcomponents, recursing into those that are family
    /// instances, and marks each visited subcomponent as processed. Returns null, not an empty
    /// sequence, when nothing is found.
    /// </summary>
    private IEnumerable<Mesh> RetrieveChildMeshes(UIDocument revitDocument, FamilyInstance instance, ref GeometryElement referenceElement, Autodesk.Revit.DB.Options options, ref HashSet<string> processedIDs)
    {
      IEnumerable<Mesh> meshes = null;
      ICollection<ElementId> subComponentIds = instance.GetSubComponentIds();
      if (subComponentIds.Count > 0)
      {
        foreach (ElementId id in subComponentIds)
        {
          Element element = revitDocument.Document.GetElement(id);
          if (!processedIDs.Contains(element.UniqueId))
          {
            if (element is FamilyInstance)
            {
              var geometry = element.get_Geometry(options);
              var geometry2 = element.get_Geometry(options);

              var temp = RetrieveRevitMeshes(geometry, ref geometry2);
              if (temp != null)
                meshes = meshes != null ? meshes.Concat(temp) : temp;
              var temp2 = RetrieveChildMeshes(revitDocument, (element as FamilyInstance), ref geometry2, options, ref processedIDs);
              if (temp2 != null)
                meshes = meshes != null ? meshes.Concat(temp2) : temp2;
              processedIDs.Add(element.UniqueId);
            }
            else
            {
              var geometry = element.get_Geometry(options);
              var geometry2 = element.get_Geometry(options);
              var temp = RetrieveRevitMeshes(geometry, ref geometry2);
              if (temp != null)
                meshes = meshes != null ? meshes.Concat(temp) : temp;
              processedIDs.Add(element.UniqueId);
            }
          }

        }
      }
      return meshes;
    }


    /// <summary>
    /// Merges the triangles of all non-null meshes into one faceted solid and shares the vertices
    /// the comparer treats as equal. Example: two triangles that share an edge give 4 vertices and
    /// 2 index triples instead of 6 vertices.
    /// </summary>
    private FacetedSolid CreateSolid(IEnumerable<Mesh> meshes, ref GeometryElement referenceElement)
    {
      FacetedSolid facetedSolid = null;

      List<Vector3> outputVertices = new List<Vector3>();
      List<List<int>> outputIndices = new List<List<int>>();

      int indexOffset = 0;

      // Get all unique vertices from all meshes to minimize solid vertices
      Dictionary<XYZ, int> vertexMap = new Dictionary<XYZ, int>(new RevitXYZEqualityComparer());
      // Distinct uses the same comparer as the dictionary, so Add never meets a duplicate key, and
      // indices are numbered 0, 1, 2 and so on in first-seen order.
      foreach (XYZ vert in meshes.Where(mesh => mesh != null).SelectMany(mesh => mesh.Vertices).Distinct(new RevitXYZEqualityComparer()))
      {
        vertexMap.Add(vert, indexOffset);
        indexOffset++;
      }

      // Format indices
      foreach (Mesh m in meshes)
      {
        if (m == null) continue;

        // Each of a triangle's three mesh-local indices is resolved through that mesh's own vertex
        // list and then mapped to its merged index.
        for (int i = 0; i < m.NumTriangles; i++)
        {
          List<int> triangle = new List<int>();
          MeshTriangle triangle0 = m.get_Triangle(i);
          triangle.Add(vertexMap[m.Vertices[(int)triangle0.get_Index(0)]]);
          triangle.Add(vertexMap[m.Vertices[(int)triangle0.get_Index(1)]]);
          triangle.Add(vertexMap[m.Vertices[(int)triangle0.get_Index(2)]]);
          outputIndices.Add(triangle);
        }
      }

      // The vertex list is built from Keys, and each stored index must match the vertex's place in
      // this list; entries are only added, in index order, and never removed.
      foreach (XYZ vert in vertexMap.Keys)
      {
        outputVertices.Add(new Vector3(vert.X, vert.Y, vert.Z));
      }

      // Returns null when there is no vertex or no triangle, and callers take null to mean no
      // body.
      if (outputVertices.Count > 0 && outputIndices.Count > 0)
      {
        facetedSolid = new FacetedSolid(outputVertices, outputIndices);
      }

      return facetedSolid;
    }

    /// <summary>
    /// Triangulates every face of one Revit solid and merges the face meshes into a faceted solid
    /// with shared vertices. The result is written to solid only when triangles were found;
    /// otherwise solid keeps whatever it held before.
    /// </summary>
    private void CreateSolid(ref FacetedSolid solid, GeometryObject geometryObject, ref GeometryElement referenceElement)
    {
      // The using blocks dispose the solid here and each face mesh below when they are done with
      // them.
      using (Solid revitSolid = geometryObject as Solid)
      {
        if (revitSolid == null)
          return;
        FaceArray faceArray = revitSolid.Faces;
        if (faceArray.Size == 0)
          return;
        List<Vector3> outputVertices = new List<Vector3>();
        List<List<int>> outputIndices = new List<List<int>>();

        int indexOffset = 0;
        Dictionary<XYZ, int> vertexMap = new Dictionary<XYZ, int>(new RevitXYZEqualityComparer());

        foreach (Face face in faceArray)
        {
          if (face == null) continue;

          using (Mesh meshFromFace = face.Triangulate())
          {
            if (meshFromFace == null) continue;

            // Get all unique vertices
            foreach (XYZ vert in meshFromFace.Vertices)
            {
              // Vertices are deduplicated across all faces of this solid as they arrive, so
              // indices follow first-seen order, as in the mesh overload.
              if (!vertexMap.ContainsKey(vert))
              {
                vertexMap.Add(vert, indexOffset);
                indexOffset++;
              }
            }

            // Format indices
            for (int i = 0; i < meshFromFace.NumTriangles; i++)
            {
              List<int> triangle = new List<int>();
              MeshTriangle triangle0 = meshFromFace.get_Triangle(i);
              triangle.Add(vertexMap[meshFromFace.Vertices[(int)triangle0.get_Index(0)]]);
              triangle.Add(vertexMap[meshFromFace.Vertices[(int)triangle0.get_Index(1)]]);
              triangle.Add(vertexMap[meshFromFace.Vertices[(int)triangle0.get_Index(2)]]);
              outputIndices.Add(triangle);
            }
          }
        }

        foreach (XYZ vert in vertexMap.Keys)
        {
          outputVertices.Add(new Vector3(vert.X, vert.Y, vert.Z));
        }

        if (outputVertices.Count > 0 && outputIndices.Count > 0)
        {
          FacetedSolid newSolid = new FacetedSolid(outputVertices, outputIndices);
          solid = newSolid;
        }
      }
    }

    /// <summary>
    /// Builds a boundary representation instead of triangles. Each face gets loops of coedges over
    /// straight segments tessellated from Revit's edge curves, and all faces go into one shell, one
    /// lump and one BrepSolid. Vertices are shared through vertexMap and edges through edgeMap.
    /// </summary>
    private void CreateSolid(ref ISolid solid, GeometryObject geometryObject, ref GeometryElement referenceElement)
    {
      Solid gSolid = geometryObject as Solid;
      if (gSolid == null)
        return;

      List<SolidModel.Face> faces = new List<SolidModel.Face>();
      List<Loop> loops = new List<Loop>();

      Dictionary<XYZ, Vertex> vertexMap = new Dictionary<XYZ, Vertex>(new RevitXYZEqualityComparer());
      Dictionary<string, SolidModel.Edge> edgeMap = new Dictionary<string, SolidModel.Edge>();

      FaceArrayIterator faceItr = gSolid.Faces.ForwardIterator();
      while (faceItr.MoveNext())
      {
        Face f = faceItr.Current as Face;
        if (f == null)
          continue;

        loops.Clear();

        // Loops are read in reverse order, so loops[0] further down is the last loop in Revit's
        // EdgeLoops.
        EdgeArrayArrayIterator loopItr = f.EdgeLoops.ReverseIterator();
        while (loopItr.MoveNext())
        {
          EdgeArray edgeArray = loopItr.Current as EdgeArray;
          if (edgeArray == null)
            continue;

          Loop loop = null;
          List<Coedge> coedges = new List<Coedge>();

          EdgeArrayIterator edgeItr = edgeArray.ForwardIterator();
          while (edgeItr.MoveNext())
          {
            Edge e = edgeItr.Current as Edge;
            if (e == null)
              continue;

            // Each edge is tessellated in the direction it runs on this face, and each consecutive
            // pair of points becomes one segment. Example: a curve tessellated to 5 points gives 4
            // segments.
            IList<XYZ> points = e.AsCurveFollowingFace(f).Tessellate();
            for (int i = 1; i < points.Count; i++)
            {
              bool rev = false;

              Vertex startVtx = ConvertVertex(points[i - 1], vertexMap);
              Vertex endVtx = i == points.Count ? ConvertVertex(points[0], vertexMap) : ConvertVertex(points[i], vertexMap);

              // Keys are built from both point orders so a segment is found whichever way it is
              // walked; rev records that it was found under the reversed key.
              string key1 = String.Format("{0}-{1}", startVtx.Position.ToString(), endVtx.Position.ToString());
              string key2 = String.Format("{0}-{1}", endVtx.Position.ToString(), startVtx.Position.ToString());

              SolidModel.Edge ubEdge = null;
              if (edgeMap.ContainsKey(key1))
              {
                ubEdge = edgeMap[key1];
              }
              else if (edgeMap.ContainsKey(key2))
              {
                ubEdge = edgeMap[key2];
                rev = true;
              }
              else
              {
                // can't rely on EdgeIds as Autodesk Revit 2015 GA doesn't seem to provide
                // globally unique edge ids.
                ubEdge = new SolidModel.Edge(startVtx, endVtx);
                edgeMap.Add(key1, ubEdge);
                edgeMap.Add(key2, ubEdge);
              }

              Coedge coedge = null;
              // An edge holds one forward and one reversed coedge. A new edge, or one found under
              // the reversed key, gets a forward coedge; one found under the same key gets a
              // reversed one. When the needed slot is already taken, both keys are moved to a
              // fresh edge.
              if ((ubEdge.ForwardCoedge == null && ubEdge.ReversedCoedge == null) || rev)
              {
                if (ubEdge.ForwardCoedge == null)
                {
                  coedge = new Coedge(loop, ubEdge, Coedge.Direction.FORWARD);
                }
                else
                {
                  edgeMap.Remove(key1);
                  edgeMap.Remove(key2);
                  ubEdge = new SolidModel.Edge(startVtx, endVtx);
                  edgeMap.Add(key1, ubEdge);
                  edgeMap.Add(key2, ubEdge);
                  coedge = new Coedge(loop, ubEdge, Coedge.Direction.FORWARD);
                }
              }
              else
              {
                if (ubEdge.ReversedCoedge == null)
                {
                  coedge = new Coedge(loop, ubEdge, Coedge.Direction.REVERSED);
                }
                else
                {
                  edgeMap.Remove(key1);
                  edgeMap.Remove(key2);
                  ubEdge = new SolidModel.Edge(startVtx, endVtx);
                  edgeMap.Add(key1, ubEdge);
                  edgeMap.Add(key2, ubEdge);
                  coedge = new Coedge(loop, ubEdge, Coedge.Direction.REVERSED);
                }
              }

              coedges.Add(coedge);
            }
          }

          loop = new Loop(coedges.ToArray());
          loops.Add(loop);
        }

        SolidModel.Plane plane = null;
        if (loops.Count > 0)
        {
          List<Vector3> vertices = new List<Vector3>();

          // for rings, determine normal using only outer ring
          foreach (Coedge coedge in loops[0].CoedgeList)
          {
            vertices.Add(coedge.StartVertex.Position);
          }

          Vector3 normal = Functions.CalculateNormal(vertices);
          // The plane passes through the first vertex of loops[0] and takes the negated normal
          // computed from that loop's start vertices. A face with no loops gets a null plane.
          plane = new SolidModel.Plane(vertices[0], -normal);
        }

        SolidModel.Face face = new SolidModel.Face(plane, loops.ToArray());
        faces.Add(face);
      }

      Shell shell = new Shell(faces.ToArray());
      Lump lump = new Lump(new Shell[] { shell });

      solid = new BrepSolid(lump);
    }

    /// <summary>
    /// Returns one Vertex per point as judged by the comparer, creating and caching it the first
    /// time, so segments that meet at a point share the same Vertex object.
    /// </summary>
    private Vertex ConvertVertex(XYZ point, Dictionary<XYZ, Vertex> vertexMap)
    {
      if (vertexMap.ContainsKey(point))
        return vertexMap[point];

      Vertex vertex = new Vertex(RevitHelpers.ToVector3(point));
      vertexMap.Add(point, vertex);
      return vertex;
    }

    /// <summary>
    /// Copies one Revit mesh into a faceted solid as it is: vertex order and triangle indices are
    /// kept, and equal vertices are not merged. Returns null for anything that is not a Mesh, or
    /// that has no vertices or no triangles.
    /// </summary>
    private FacetedSolid CreateMesh(GeometryObject geometryObject, ref GeometryElement referenceElement)
    {
      Mesh mesh = geometryObject as Mesh;
      
      if (mesh == null)
        return null;

      var outputVertices = new List<Vector3>();
      var outputIndices = new List<List<int>>();

      foreach (XYZ vert in mesh.Vertices)
      {
        outputVertices.Add(new Vector3(vert.X, vert.Y, vert.Z));
      }

      for (int i = 0; i < mesh.NumTriangles; i++)
      {
        var triangle = new List<int>();
        var triangle0 = mesh.get_Triangle(i);
        triangle.Add((int)triangle0.get_Index(0));
        triangle.Add((int)triangle0.get_Index(1));
        triangle.Add((int)triangle0.get_Index(2));
        outputIndices.Add(triangle);
      }

      if (outputVertices.Count > 0 && outputIndices.Count > 0)
      {
        return new FacetedSolid(outputVertices, outputIndices);
      }

      return null;

    }

    /// <summary>
    /// Turns the direct children of a GeometryElement into one body. Each Solid or Mesh child
    /// replaces the result so far: a Solid with no triangles leaves it as it is, while a Mesh with
    /// none clears it to null. The body therefore holds only the last one, and geometry instances
    /// and curves are skipped.
    /// </summary>
    private Body CreateBodyFromGeometry(StruWalkerModel model, GeometryObject geometryObject, ref Matrix4 transform, ref GeometryElement referenceElement)
    {
      GeometryElement geomSet = geometryObject as GeometryElement;

      if (geomSet == null)
        return null;

      FacetedSolid facetedSolid = null;

      IEnumerator<GeometryObject> iterator = geomSet.GetEnumerator();
      while (iterator.MoveNext())
      {
        // Matching uses GetType().Name, so only objects whose runtime class is named exactly Solid
        // or Mesh are handled.
        string type = iterator.Current.GetType().Name;

        switch (type)
        {
          case "Solid":
            CreateSolid(ref facetedSolid, iterator.Current, ref referenceElement);
            break;
          case "Mesh":
            facetedSolid = CreateMesh(iterator.Current, ref referenceElement);
            break;
          default:
            break;
        }
      }

      if (facetedSolid != null)
      {
        return new Body(model, facetedSolid);
      }

      return null;
    }

    /// <summary>
    /// Finds the instance's ToRoom in its creation phase. A phase that does not resolve, no room,
    /// or any exception gives null.
    /// </summary>
    private Room GetRoom(UIDocument revitDocument, FamilyInstance instance)
    {
      try
      {
        Phase phase = revitDocument.Document.GetElement(instance.CreatedPhaseId) as Phase;

        if (phase != null)
        {
          var room = instance.get_ToRoom(phase);

          if (room != null)
          {
            return room;
          }
        }
        return null;
      }
      catch
      {
        return null;
      }
    }

    /// <summary>
    /// Finds the instance's space in its creation phase, and only when its CYVEVIAModel has a
    /// ConnectorManager; otherwise the result is null.
    /// </summary>
    private MechanicalSpace GetSpace(UIDocument revitDocument, FamilyInstance instance)
    {
      try
      {
        Phase phase = revitDocument.Document.GetElement(instance.CreatedPhaseId) as Phase;

        // Reading CYVEVIAModel can fail on families that are not CYVEVIA. The catch below turns that into
        // null.
        if (phase != null && instance.CYVEVIAModel.ConnectorManager != null)
        {
          var space = instance.get_Space(phase);

          if (space != null)
          {
            return space;
          }
        }
        return null;
      }
      catch
      {
        return null;
      }
    }

    #endregion
  }
}
