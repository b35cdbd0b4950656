// Stands in for the CAD host's geometry and filter members that the structural link add-in (085) reads:
// detail level of geometry options, the objects of a geometry element, mesh vertices, edge counts,
// an element's materials, layer materials, analytical curves and moving a location.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class GeometryElement
    {
        public GeometryObjectArray Objects { get; internal set; }
    }

    public partial class Element
    {
        public MaterialSet Materials { get; internal set; }

        internal Autodesk.Revit.DB.Structure.AnalyticalModel m_analyticalModel;

        public Autodesk.Revit.DB.Structure.AnalyticalModel GetAnalyticalModel()
        {
            return m_analyticalModel;
        }
    }

    public partial class Material
    {
        /// <summary>A copy of this material under a new name, added to the same document.</summary>
        public Material Duplicate(string name)
        {
            var copy = (Material)MemberwiseClone();
            copy.Name = name;
            Document?.AddNewElement(copy);
            return copy;
        }
    }

    public partial class CompoundStructure
    {
        public void SetMaterialId(int layerIdx, ElementId materialId)
        {
            m_layers[layerIdx].MaterialId = materialId;
        }
    }

    public partial class CompoundStructureLayer
    {
        public ElementId MaterialId { get; set; }
    }

    public partial class Location
    {
        /// <summary>Turns the location about the axis; a location with no geometry of its own has nothing to turn.</summary>
        public virtual bool Rotate(Line axis, double angle)
        {
            return false;
        }
    }

    public partial class FilteredElementCollector
    {
        public FilteredElementCollector WhereElementIsNotElementType()
        {
            m_elements = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(m_elements, element => !(element is ElementType)));
            return this;
        }
    }

    public partial class ElementStructuralTypeFilter
    {
        public ElementStructuralTypeFilter(Autodesk.Revit.DB.Structure.StructuralType structuralType)
            : this((Autodesk.Revit.Structural.Enums.StructuralType)structuralType)
        {
        }
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public partial class AnalyticalModel
    {
        internal Curve m_curve;

        internal readonly List<Curve> m_curves = new List<Curve>();

        public Curve GetCurve()
        {
            return m_curve;
        }

        /// <summary>The curves of the analytical model (a surface's outline); every kind gives the curves it holds.</summary>
        public IList<Curve> GetCurves(AnalyticalCurveType curveType)
        {
            return new List<Curve>(m_curves);
        }
    }
}
