// Stands in for the CAD host's element data that the review-file exporter reads (Autodesk.Revit.DB.Element and
// kin): unique id, phases, built-in parameters, materials, geometry, group members, subcomponents, curtain grid
// parts, a family instance's rooms, spaces and MEP model, each held by its object.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Architecture;

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        internal readonly Dictionary<BuiltInParameter, Parameter> m_builtInParameters = new Dictionary<BuiltInParameter, Parameter>();
        internal readonly List<ElementId> m_materialIds = new List<ElementId>();
        internal GeometryElement m_geometry;

        public string UniqueId { get; internal set; }

        public ElementId CreatedPhaseId { get; internal set; }

        public ElementId DemolishedPhaseId { get; internal set; }

        /// <summary>The built-in parameter kept for the id, else the element's parameter of that id.</summary>
        public Parameter get_Parameter(BuiltInParameter builtInParameter)
        {
            Parameter parameter;
            if (m_builtInParameters.TryGetValue(builtInParameter, out parameter))
                return parameter;
            var id = new ElementId(builtInParameter);
            return Parameters.Cast<Parameter>().FirstOrDefault(p => id.Equals(p.Id));
        }

        public ICollection<ElementId> GetMaterialIds(bool returnPaintMaterials)
        {
            return m_materialIds.ToList();
        }

        public GeometryElement get_Geometry(Options options)
        {
            return m_geometry;
        }
    }

    public partial class Group
    {
        internal readonly List<ElementId> m_memberIds = new List<ElementId>();

        public IList<ElementId> GetMemberIds()
        {
            return m_memberIds.ToList();
        }
    }

    public partial class FamilyInstance
    {
        internal readonly List<ElementId> m_subComponentIds = new List<ElementId>();
        internal readonly Dictionary<int, Room> m_toRooms = new Dictionary<int, Room>();
        internal readonly Dictionary<int, Mechanical.Space> m_spaces = new Dictionary<int, Mechanical.Space>();

        public ICollection<ElementId> GetSubComponentIds()
        {
            return m_subComponentIds.ToList();
        }

        public Room get_ToRoom(Phase phase)
        {
            Room room;
            return m_toRooms.TryGetValue(phase.Id.IntegerValue, out room) ? room : null;
        }

        public Mechanical.Space get_Space(Phase phase)
        {
            Mechanical.Space space;
            return m_spaces.TryGetValue(phase.Id.IntegerValue, out space) ? space : null;
        }

        public CYVEVIAModel CYVEVIAModel { get; internal set; }
    }

    public partial class FamilySymbol
    {
        public Family Family { get; internal set; }
    }

    public partial class CYVEVIAModel
    {
        public ConnectorManager ConnectorManager { get; internal set; }
    }

    public partial class Wall
    {
        public CurtainGrid CurtainGrid { get; internal set; }
    }

    public partial class CurtainGrid
    {
        internal readonly List<ElementId> m_mullionIds = new List<ElementId>();
        internal readonly List<ElementId> m_panelIds = new List<ElementId>();

        public ICollection<ElementId> GetMullionIds()
        {
            return m_mullionIds.ToList();
        }

        public ICollection<ElementId> GetPanelIds()
        {
            return m_panelIds.ToList();
        }
    }

    public partial class Material
    {
        public Color Color { get; set; }
    }

    public partial class Parameter
    {
        public bool HasValue
        {
            get { return m_value != null; }
        }

        public double AsDouble()
        {
            return m_value is double d ? d : m_value is int i ? i : 0;
        }
    }

    public partial class Options
    {
        public unsafe Options()
          : this((global::APIGVisitorOptions*)null, true)
        {
        }

        public bool ComputeReferences { get; set; }

        public ViewDetailLevel DetailLevel { get; set; }
    }

    public partial class Document
    {
        internal Units m_units;

        public ProjectInfo ProjectInformation { get; internal set; }

        public Units GetUnits()
        {
            return m_units;
        }

        public Element GetElement(Reference reference)
        {
            return reference == null ? null : GetElement(reference.ElementId);
        }
    }

    /// <summary>The export id of an element: a GUID made of its unique id (first 12 bytes) and its element id, the same for the same element.</summary>
    public static class ExportUtils
    {
        public static System.Guid GetExportId(Document document, ElementId elementId)
        {
            Element element = document.GetElement(elementId);
            byte[] bytes = new byte[16];
            System.BitConverter.GetBytes(elementId.IntegerValue).CopyTo(bytes, 12);
            System.Text.Encoding.UTF8.GetBytes((element?.UniqueId ?? "").PadRight(12).Substring(0, 12)).CopyTo(bytes, 0);
            return new System.Guid(bytes);
        }
    }

    public partial class FilteredElementCollector
    {
        public ICollection<ElementId> ToElementIds()
        {
            return ToElements().Select(e => e.Id).ToList();
        }

        public FilteredElementCollector WhereElementIsViewIndependent()
        {
            return WherePasses(new ElementOwnerViewFilter(new ElementId(-1), false));
        }
    }
}

namespace Autodesk.Revit.DB.Events
{
    public partial class DocumentChangedEventArgs
    {
        internal readonly List<ElementId> m_added = new List<ElementId>();
        internal readonly List<ElementId> m_deleted = new List<ElementId>();
        internal readonly List<ElementId> m_modified = new List<ElementId>();

        public ICollection<ElementId> GetAddedElementIds()
        {
            return m_added.ToList();
        }

        public ICollection<ElementId> GetDeletedElementIds()
        {
            return m_deleted.ToList();
        }

        public ICollection<ElementId> GetModifiedElementIds()
        {
            return m_modified.ToList();
        }
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public partial class Application
    {
        public Autodesk.Revit.Creation.Application Create
        {
            get { return new Autodesk.Revit.Creation.Application(); }
        }
    }
}

namespace Autodesk.Revit.Creation
{
    public partial class Application
    {
        public Autodesk.Revit.DB.Options NewGeometryOptions()
        {
            return new Autodesk.Revit.DB.Options();
        }
    }
}
