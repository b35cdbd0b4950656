using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galmeria.Geometry.Objects;
using Galmeria.Geometry.Objects.Mesh;
using Galmeria.RBim.RPlatform.General;
using Galmeria.ValueObjects.Common;

namespace Galmeria.RBim.RPlatform.Geometry
{
    public interface IGeometryObject
    {
        /// <summary>Category of the object's graphics style, or RevitElementId.Invalid.</summary>
        RevitElementId GetGraphicStyleCategory(IRevitDocument document);
    }

    public interface IGeometryElement : IReadOnlyCollection<IGeometryObject>
    {
    }

    public interface IGeometryInstance : IGeometryObject
    {
        IGeometryElement GetSymbolGeometry();
    }

    public interface IComposedOfTriangles : IGeometryObject
    {
        /// <summary>Triangles in mm grouped by material id.</summary>
        IReadOnlyDictionary<int, ReadOnlyCollection<MeshTriangle>> GetTrianglesWithMaterialId();
    }

    public interface ICurve : IGeometryObject
    {
        Position3D GetStartPoint();
        Position3D GetEndPoint();
        IReadOnlyList<Position3D> GetPoints();
    }

    public interface ICurveLoop
    {
    }

    public interface IPlane
    {
    }

    public interface ISolid : IComposedOfTriangles
    {
    }

    public interface ISolidOptions
    {
    }

    public interface ITessellatedFace
    {
    }

    public interface ITransform
    {
        Vector3D BasisX { get; }
        Vector3D BasisY { get; }
        Vector3D BasisZ { get; }
        Position3D Origin { get; set; }
        ITransform Multiply(ITransform right);
        Position3D OfPosition(Position3D position);
    }

    public sealed class CoordinateSystem3D
    {
        public CoordinateSystem3D(Position3D origin)
            : this(origin, Vector3D.XAxis, Vector3D.YAxis, Vector3D.ZAxis)
        {
        }

        public CoordinateSystem3D(Position3D origin, Vector3D axisX, Vector3D axisY, Vector3D axisZ)
        {
            Origin = origin;
            AxisX = axisX;
            AxisY = axisY;
            AxisZ = axisZ;
        }

        public Position3D Origin { get; }
        public Vector3D AxisX { get; }
        public Vector3D AxisY { get; }
        public Vector3D AxisZ { get; }
    }

    public interface IGeometryFactory
    {
        ISolidFactory SolidFactory { get; }
        ILineFactory LineFactory { get; }
        IArcFactory ArcFactory { get; }
        ICurveLoopFactory CurveLoopFactory { get; }
        IPlaneFactory PlaneFactory { get; }
        ISolidOptionsFactory SolidOptionsFactory { get; }
        ISolidUtils SolidUtils { get; }
        ITransformFactory TransformFactory { get; }
        ITessellatedFaceFactory TessellatedFaceFactory { get; }
        ITessellatedShapeBuilder TessellatedShapeBuilder { get; }
        IGeometryObjectFactory GeometryObjectFactory { get; }
        IDirectShapeFactory DirectShapeFactory { get; }
    }

    public interface ISolidFactory
    {
        ISolid CreateExtrusionGeometry(IEnumerable<ICurveLoop> profile, Vector3D direction, Distance distance, ISolidOptions options);
        ISolid CreateRevolvedGeometry(CoordinateSystem3D coordinateSystem, IEnumerable<ICurveLoop> profile, Angle startAngle, Angle endAngle, ISolidOptions options);
    }

    public interface ILineFactory
    {
        ICurve CreateBound(Position3D start, Position3D end);
    }

    public interface IArcFactory
    {
        ICurve Create(IPlane plane, Distance radius, Angle startAngle, Angle endAngle);
        ICurve Create(Position3D start, Position3D end, Position3D pointOnArc);
    }

    public interface ICurveLoopFactory
    {
        ICurveLoop Create(IEnumerable<ICurve> curves);
    }

    public interface IPlaneFactory
    {
        IPlane CreateByNormalAndOrigin(Vector3D normal, Position3D origin);
    }

    public interface ISolidOptionsFactory
    {
        ISolidOptions Create(RevitElementId materialId, RevitElementId graphicsStyleId);
    }

    public interface ISolidUtils
    {
        ISolid CreateTransformed(ISolid solid, ITransform transform);
    }

    public interface ITransformFactory
    {
        ITransform CreateIdentity();
        ITransform CreateRotationAtPoint(Vector3D axis, Angle angle, Position3D point);
    }

    public interface ITessellatedFaceFactory
    {
        ITessellatedFace Create(IList<Point3D> vertices, RevitElementId materialId);
    }

    public interface ITessellatedShapeBuilder
    {
        void OpenConnectedFaceSet(bool isSolid);
        void AddFace(ITessellatedFace face);
        void CloseConnectedFaceSet();
        void Build();
        IEnumerable<IGeometryObject> GetGeometricalObjects(IGeometryObjectFactory factory);
    }

    public interface IGeometryObjectFactory
    {
    }

    public interface IDirectShape
    {
        void SetShape(IReadOnlyList<IGeometryObject> shape);
    }

    public interface IDirectShapeFactory
    {
        IDirectShape CreateElement(IRevitDocument document, RevitElementId categoryId);
    }
}

namespace Galmeria.RBim.RPlatform.Geometry
{
    using Galmeria.Geometry.Objects;
    using Galmeria.ValueObjects.Common;

    public static class CoordinateSystem3DExtensions
    {
        /// <summary>The world position of a position given in the coordinate system's axes.</summary>
        public static Position3D ToNewCoordinateSystem(this Position3D position, CoordinateSystem3D coordinateSystem)
        {
            double x = position.X.GetValueInM().Value, y = position.Y.GetValueInM().Value, z = position.Z.GetValueInM().Value;
            Vector3D ax = coordinateSystem.AxisX, ay = coordinateSystem.AxisY, az = coordinateSystem.AxisZ;
            var offset = new Vector3D(x * ax.X + y * ay.X + z * az.X, x * ax.Y + y * ay.Y + z * az.Y, x * ax.Z + y * ay.Z + z * az.Z);
            return coordinateSystem.Origin + offset.ToPosition();
        }
    }
}
