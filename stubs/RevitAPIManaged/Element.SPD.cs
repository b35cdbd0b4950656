// Stands in for the CAD host's element members that the scene exporters read (Autodesk.Revit.DB.Element,
// ElementType, View3D and the document's element lookup): values are kept as the host set them.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        private readonly Dictionary<BuiltInParameter, Parameter> m_builtInParameters = new Dictionary<BuiltInParameter, Parameter>();

        public ElementId Id { get; internal set; }

        public string Name { get; set; }

        public Category Category { get; internal set; }

        public Document Document { get; internal set; }

        internal ElementId TypeId { get; set; }

        internal GeometryElement Geometry { get; set; }

        internal IList<Parameter> OrderedParameters { get; } = new List<Parameter>();

        public ElementId GetTypeId() { return TypeId ?? ElementId.InvalidElementId; }

        public GeometryElement get_Geometry(Options options) { return Geometry; }

        public IList<Parameter> GetOrderedParameters() { return OrderedParameters; }

        public Parameter get_Parameter(BuiltInParameter parameterId)
        {
            Parameter parameter;
            return m_builtInParameters.TryGetValue(parameterId, out parameter) ? parameter : null;
        }
    }

    public partial class ElementType
    {
        public string FamilyName { get; internal set; }
    }

    public partial class Document
    {
        private readonly Dictionary<int, Element> m_elements = new Dictionary<int, Element>();

        public bool IsClosed { get; private set; }

        public ProjectLocation ActiveProjectLocation { get; internal set; }

        /// <summary>The element of that id; null when the document holds none.</summary>
        public Element GetElement(ElementId id)
        {
            Element element;
            return id != null && m_elements.TryGetValue(id.IntegerValue, out element) ? element : null;
        }

        /// <summary>Adds an element to the document under its id.</summary>
        internal void AddElement(Element element)
        {
            element.Document = this;
            m_elements[element.Id.IntegerValue] = element;
        }

        public bool Close(bool saveModified)
        {
            IsClosed = true;
            return true;
        }
    }

    public partial class View3D
    {
        private BoundingBoxXYZ m_sectionBox = new BoundingBoxXYZ();
        private RenderingSettings m_renderingSettings;

        public string ViewName { get { return Name; } }

        public bool IsTemplate { get; internal set; }

        public bool CanBePrinted { get; internal set; }

        public bool IsPerspective { get; internal set; }

        public XYZ Origin { get; internal set; }

        public XYZ ViewDirection { get; internal set; }

        public XYZ UpDirection { get; internal set; }

        public XYZ RightDirection { get; internal set; }

        public ViewDetailLevel DetailLevel { get; internal set; }

        public BoundingBoxUV Outline { get; internal set; }

        public SunAndShadowSettings SunAndShadowSettings { get; internal set; }

        public BoundingBoxXYZ GetSectionBox() { return m_sectionBox; }

        public ViewOrientation3D GetOrientation() { return new ViewOrientation3D(Origin, UpDirection, ViewDirection); }

        public RenderingSettings GetRenderingSettings() { return m_renderingSettings; }

        internal void SetRenderingSettings(RenderingSettings settings) { m_renderingSettings = settings; }
    }
}
