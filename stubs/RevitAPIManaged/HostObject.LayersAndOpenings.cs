// Stands in for the CAD host's walls, floors, openings and their layered types as the structural link
// add-in (085) reads them: a host's type, a type's layers, an opening's host and boundary. As in the
// host, a type hands out a copy of its layers, and a changed copy reaches the type only when it is set.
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
            return m_compoundStructure?.copy();
        }

        public void SetCompoundStructure(CompoundStructure structure)
        {
            m_compoundStructure = structure.copy();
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

        internal unsafe CompoundStructure copy()
        {
            var copy = new CompoundStructure((global::CompoundStructure*)null);
            foreach (CompoundStructureLayer layer in m_layers)
                copy.m_layers.Add(new CompoundStructureLayer(layer.Width, layer.Function, layer.MaterialId));
            return copy;
        }
    }

    public partial class CompoundStructureLayer
    {
        public CompoundStructureLayer(double width, MaterialFunctionAssignment function, ElementId materialId)
        {
            Width = width;
            Function = function;
            MaterialId = materialId;
        }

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

    public partial class Curve
    {
        /// <summary>End 0 is the start point, end 1 the end point.</summary>
        public XYZ get_EndPoint(int index)
        {
            return GetEndPoint(index == 0 ? 0 : 1);
        }
    }

    public partial class Solid
    {
        public EdgeArray Edges { get; internal set; }
    }

    public partial class FaceArray : APIObject, System.Collections.IEnumerable
    {
        internal FaceArray()
            : base((object)null)
        {
        }
    }

    public partial class PlanarFace
    {
        public XYZ Normal { get; internal set; }
    }

}
