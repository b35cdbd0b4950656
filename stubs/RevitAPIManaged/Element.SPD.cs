// Stands in for the CAD host's element members that the scene exporters read (Autodesk.Revit.DB.Element,
// ElementType, View3D and the document's element lookup): values are kept as the host set them.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        internal IDictionary<BuiltInParameter, Parameter> BuiltInParameters { get { return m_builtInParameters; } }

        /// <summary>The element's parameters, in the order they were added.</summary>
        public IList<Parameter> GetOrderedParameters() { return Parameters.Cast<Parameter>().ToList(); }
    }

    public partial class ElementType
    {
        private string m_familyName;

        /// <summary>As the host set it; a family type's is its family's name.</summary>
        public string FamilyName
        {
            get { return m_familyName ?? (this as FamilySymbol)?.Family?.Name; }
            internal set { m_familyName = value; }
        }
    }

    public partial class Document
    {
        public bool IsClosed { get; private set; }

        public ProjectLocation ActiveProjectLocation { get; internal set; }

        /// <summary>Adds an element to the document under its id.</summary>
        internal void AddElement(Element element)
        {
            element.Document = this;
            m_elements[element.Id.IntegerValue] = element;
        }

        public bool Close(bool save)
        {
            IsClosed = true;
            return true;
        }
    }

    public partial class View
    {
        public bool IsTemplate { get; internal set; }

        public bool CanBePrinted { get; internal set; }
    }

    public partial class View3D
    {
        public string ViewName { get { return Name; } }

        public bool IsPerspective { get; internal set; }

        public XYZ Origin { get; internal set; }

        public XYZ ViewDirection { get; internal set; }

        public XYZ UpDirection { get; internal set; }

        public XYZ RightDirection { get; internal set; }

        public ViewDetailLevel DetailLevel { get; internal set; }

        public BoundingBoxUV Outline { get; internal set; }

        public SunAndShadowSettings SunAndShadowSettings { get; internal set; }

        internal BoundingBoxXYZ SectionBox { get; set; } = new BoundingBoxXYZ();

        internal RenderingSettings RenderingSettings { get; set; }

        public BoundingBoxXYZ GetSectionBox() { return SectionBox; }

        public ViewOrientation3D GetOrientation() { return new ViewOrientation3D(Origin, UpDirection, ViewDirection); }

        public RenderingSettings GetRenderingSettings() { return RenderingSettings; }
    }
}
