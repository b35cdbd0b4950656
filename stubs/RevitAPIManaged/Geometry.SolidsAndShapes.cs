// Stands in for the CAD host's geometry members that the model exchange add-in (029) calls: the graphics
// style and material of geometry objects, rotation at a point, curve loops, frames, solid options and
// tessellated faces are kept as given; making solids, arcs, planes and shapes from them is the host's
// native geometry kernel's, absent here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class GeometryObject
    {
        public ElementId GraphicsStyleId { get; internal set; }
    }

    public partial class Face
    {
        public ElementId MaterialElementId { get; internal set; }
    }

    public partial class Mesh
    {
        public ElementId MaterialElementId { get; internal set; }
    }

    public partial class Transform
    {
        /// <summary>The rotation about the axis through the point.</summary>
        public static Transform CreateRotationAtPoint(XYZ axis, double angle, XYZ point)
        {
            Transform rotation = CreateRotation(axis, angle);
            rotation.Origin = point - rotation.OfVector(point);
            return rotation;
        }
    }

    public partial class CurveLoop
    {
        internal readonly List<Curve> m_curves = new List<Curve>();

        public static CurveLoop Create(IList<Curve> curves)
        {
            var loop = (CurveLoop)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CurveLoop));
            loop.m_curves.AddRange(curves);
            return loop;
        }
    }

    public partial class Frame
    {
        public Frame(XYZ origin, XYZ basisX, XYZ basisY, XYZ basisZ)
        {
            Origin = origin;
            BasisX = basisX;
            BasisY = basisY;
            BasisZ = basisZ;
        }

        public XYZ Origin { get; private set; }
        public XYZ BasisX { get; private set; }
        public XYZ BasisY { get; private set; }
        public XYZ BasisZ { get; private set; }
    }

    public partial class SolidOptions
    {
        public SolidOptions(ElementId materialId, ElementId graphicsStyleId)
        {
            MaterialId = materialId;
            GraphicsStyleId = graphicsStyleId;
        }

        public ElementId MaterialId { get; set; }
        public ElementId GraphicsStyleId { get; set; }
    }

    public partial class TessellatedFace
    {
        public TessellatedFace(IList<XYZ> outerLoopVertices, ElementId materialId)
        {
            Vertices = outerLoopVertices.ToList();
            MaterialId = materialId;
        }

        internal IList<XYZ> Vertices { get; }
        public ElementId MaterialId { get; set; }
    }

    /// <summary>Collects connected face sets; building the shape from them is the native kernel's.</summary>
    public partial class TessellatedShapeBuilder
    {
        private readonly List<List<TessellatedFace>> m_faceSets = new List<List<TessellatedFace>>();
        private bool m_isOpen;

        public TessellatedShapeBuilder()
        {
        }

        public void OpenConnectedFaceSet(bool isSolid)
        {
            m_faceSets.Add(new List<TessellatedFace>());
            m_isOpen = true;
        }

        public bool AddFace(TessellatedFace face)
        {
            if (!m_isOpen)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("No connected face set is open.");
            m_faceSets.Last().Add(face);
            return true;
        }

        public void CloseConnectedFaceSet()
        {
            m_isOpen = false;
        }

        public void Build()
        {
            throw new NotSupportedException("Shapes are built from faces by the host's native geometry kernel, which is absent.");
        }

        public TessellatedShapeBuilderResult GetBuildResult()
        {
            throw new NotSupportedException("Shapes are built from faces by the host's native geometry kernel, which is absent.");
        }
    }

    public partial class TessellatedShapeBuilderResult
    {
        public IList<GeometryObject> GetGeometricalObjects()
        {
            throw new NotSupportedException("Shapes are built from faces by the host's native geometry kernel, which is absent.");
        }
    }

    public static class GeometryCreationUtilities
    {
        public static Solid CreateExtrusionGeometry(IList<CurveLoop> profileLoops, XYZ extrusionDir, double extrusionDist, SolidOptions solidOptions)
        {
            throw new NotSupportedException("Solids are made by the host's native geometry kernel, which is absent.");
        }

        public static Solid CreateRevolvedGeometry(Frame coordinateFrame, IList<CurveLoop> profileLoops, double startAngle, double endAngle, SolidOptions solidOptions)
        {
            throw new NotSupportedException("Solids are made by the host's native geometry kernel, which is absent.");
        }
    }

    public static class SolidUtils
    {
        public static Solid CreateTransformed(Solid solid, Transform transform)
        {
            throw new NotSupportedException("Solids are transformed by the host's native geometry kernel, which is absent.");
        }
    }

    /// <summary>A shape element of a category, holding the geometry given to it.</summary>
    public partial class DirectShape
    {
        internal List<GeometryObject> m_shape = new List<GeometryObject>();

        internal ElementId CategoryId { get; set; }

        public static DirectShape CreateElement(Document document, ElementId categoryId)
        {
            DirectShape shape = document.NewElement<DirectShape>();
            shape.CategoryId = categoryId;
            return shape;
        }

        public void SetShape(IList<GeometryObject> shape)
        {
            m_shape = shape.ToList();
        }
    }
}
