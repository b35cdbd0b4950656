// Stands in for the CAD host's walls, floors, openings and their layered types as the structural link
// add-in (085) reads them: a host's type, a type's layers, an opening's host and boundary.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Wall
    {
        public WallType WallType
        {
            get { return (WallType)Document?.get_Element(GetTypeId()); }
        }
    }

    public partial class HostObjAttributes
    {
        internal CompoundStructure m_compoundStructure;

        public CompoundStructure GetCompoundStructure()
        {
            return m_compoundStructure;
        }
    }

    public partial class CompoundStructure
    {
        internal readonly List<CompoundStructureLayer> m_layers = new List<CompoundStructureLayer>();

        public int LayerCount
        {
            get { return m_layers.Count; }
        }

        public IList<CompoundStructureLayer> GetLayers()
        {
            return new List<CompoundStructureLayer>(m_layers);
        }

        public void SetLayerWidth(int layerIdx, double width)
        {
            m_layers[layerIdx].Width = width;
        }
    }

    public partial class CompoundStructureLayer
    {
        public double Width { get; set; }

        public MaterialFunctionAssignment Function { get; set; }
    }

    public partial class Opening
    {
        public Element Host { get; internal set; }

        public bool IsRectBoundary { get; internal set; }

        /// <summary>Two opposite corners when the boundary is a rectangle.</summary>
        public IList<XYZ> BoundaryRect { get; internal set; }

        public CurveArray BoundaryCurves { get; internal set; }
    }

    public partial class Level
    {
        public double Elevation { get; set; }
    }

    public partial class LocationCurve
    {
        public Curve Curve { get; set; }
    }

    public partial class Curve
    {
        internal IList<XYZ> m_points;

        /// <summary>End 0 is the start point, end 1 the end point.</summary>
        public XYZ get_EndPoint(int index)
        {
            return m_points[index == 0 ? 0 : m_points.Count - 1];
        }

        public IList<XYZ> Tessellate()
        {
            return new List<XYZ>(m_points);
        }
    }

    public partial class Solid
    {
        public FaceArray Faces { get; internal set; }

        public EdgeArray Edges { get; internal set; }
    }

    public partial class FaceArray : APIObject, System.Collections.IEnumerable
    {
        internal readonly List<Face> m_faces = new List<Face>();

        internal FaceArray()
            : base((object)null)
        {
        }

        public int Size
        {
            get { return m_faces.Count; }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return m_faces.GetEnumerator();
        }
    }

    public partial class PlanarFace
    {
        public XYZ Normal { get; internal set; }
    }

    public partial class Face
    {
        internal Mesh m_mesh;

        public Mesh Triangulate()
        {
            return m_mesh;
        }
    }
}
