using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Autodesk.Revit.DB;
using Galmeria.Geometry.Objects;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RBim.RPlatform.Geometry;
using Galmeria.RPlatform.Realization.Application;
using Galmeria.ValueObjects.Common;
using GalmeriaMeshTriangle = Galmeria.Geometry.Objects.Mesh.MeshTriangle;

namespace Galmeria.RPlatform.Realization.Geometry
{
    /// <summary>
    /// Conversions between the host's internal units (feet, radians) and the add-in's value objects.
    /// </summary>
    internal static class UnitExtensions
    {
        private const double MInFt = 0.3048;

        public static double FtToM(this double value) => value * MInFt;

        public static Position3D ToPosition(this XYZ point) =>
            new Position3D(Coordinate.FromM(point.X * MInFt), Coordinate.FromM(point.Y * MInFt), Coordinate.FromM(point.Z * MInFt));

        public static Point3D ToPointInMm(this XYZ point) => new Point3D(point.X * MInFt * 1000, point.Y * MInFt * 1000, point.Z * MInFt * 1000);

        public static XYZ ToXyz(this Position3D position) =>
            new XYZ(position.X.GetValueInM().Value / MInFt, position.Y.GetValueInM().Value / MInFt, position.Z.GetValueInM().Value / MInFt);

        /// <summary>A point in mm as the host's point.</summary>
        public static XYZ ToXyzFromMm(this Point3D point) => new XYZ(point.X / 1000 / MInFt, point.Y / 1000 / MInFt, point.Z / 1000 / MInFt);

        /// <summary>A direction (no unit) as the host's vector.</summary>
        public static XYZ ToXyz(this Vector3D vector) => new XYZ(vector.X, vector.Y, vector.Z);

        /// <summary>A displacement in m as the host's vector.</summary>
        public static XYZ ToXyzInM(this Vector3D vector) => new XYZ(vector.X / MInFt, vector.Y / MInFt, vector.Z / MInFt);

        public static Vector3D ToVector(this XYZ vector) => new Vector3D(vector.X, vector.Y, vector.Z);

        public static double ToFt(this Distance distance) => distance.GetValueInFt().Value;
    }

    /// <summary>A geometry object of the host.</summary>
    internal class RevitGeometryObject : IGeometryObject
    {
        public RevitGeometryObject(GeometryObject geometryObject)
        {
            HostObject = geometryObject;
        }

        public GeometryObject HostObject { get; }

        public static IReadOnlyList<IGeometryObject> WrapAll(IEnumerable<GeometryObject> objects) =>
            objects == null ? new IGeometryObject[0] : objects.Select(Wrap).ToList();

        public static IGeometryObject Wrap(GeometryObject geometryObject)
        {
            switch (geometryObject)
            {
                case Solid solid: return new RevitSolid(solid);
                case Autodesk.Revit.DB.Mesh mesh: return new RevitMesh(mesh);
                case GeometryInstance instance: return new RevitGeometryInstance(instance);
                case Curve curve: return new RevitCurve(curve);
                default: return new RevitGeometryObject(geometryObject);
            }
        }

        public RevitElementId GetGraphicStyleCategory(IRevitDocument document)
        {
            var style = ((RevitDocument)document).HostDocument.GetElement(HostObject.GraphicsStyleId) as GraphicsStyle;
            return style?.GraphicsStyleCategory?.Id.ToRevit() ?? RevitElementId.Invalid;
        }

        protected static IEnumerable<GalmeriaMeshTriangle> Triangles(Autodesk.Revit.DB.Mesh mesh)
        {
            for (var i = 0; i < mesh.NumTriangles; i++)
            {
                var triangle = mesh.get_Triangle(i);
                yield return new GalmeriaMeshTriangle(
                    mesh.Vertices[(int)triangle.get_Index(0)].ToPointInMm(),
                    mesh.Vertices[(int)triangle.get_Index(1)].ToPointInMm(),
                    mesh.Vertices[(int)triangle.get_Index(2)].ToPointInMm());
            }
        }
    }

    internal sealed class RevitGeometryElement : List<IGeometryObject>, IGeometryElement
    {
        public RevitGeometryElement(IEnumerable<IGeometryObject> objects)
            : base(objects)
        {
        }
    }

    internal sealed class RevitGeometryInstance : RevitGeometryObject, IGeometryInstance
    {
        public RevitGeometryInstance(GeometryInstance instance)
            : base(instance)
        {
        }

        public IGeometryElement GetSymbolGeometry() => new RevitGeometryElement(WrapAll(((GeometryInstance)HostObject).GetSymbolGeometry()));
    }

    /// <summary>A solid: its faces' triangulations grouped by the faces' materials.</summary>
    internal sealed class RevitSolid : RevitGeometryObject, ISolid
    {
        public RevitSolid(Solid solid)
            : base(solid)
        {
        }

        public Solid HostSolid => (Solid)HostObject;

        public IReadOnlyDictionary<int, ReadOnlyCollection<GalmeriaMeshTriangle>> GetTrianglesWithMaterialId() =>
            HostSolid.Faces.Cast<Face>()
                .GroupBy(face => face.MaterialElementId.IntegerValue)
                .ToDictionary(group => group.Key, group => group.SelectMany(face => Triangles(face.Triangulate())).ToList().AsReadOnly());
    }

    internal sealed class RevitMesh : RevitGeometryObject, IComposedOfTriangles
    {
        public RevitMesh(Autodesk.Revit.DB.Mesh mesh)
            : base(mesh)
        {
        }

        public IReadOnlyDictionary<int, ReadOnlyCollection<GalmeriaMeshTriangle>> GetTrianglesWithMaterialId()
        {
            var mesh = (Autodesk.Revit.DB.Mesh)HostObject;
            return new Dictionary<int, ReadOnlyCollection<GalmeriaMeshTriangle>> { [mesh.MaterialElementId.IntegerValue] = Triangles(mesh).ToList().AsReadOnly() };
        }
    }

    internal sealed class RevitCurve : RevitGeometryObject, ICurve
    {
        public RevitCurve(Curve curve)
            : base(curve)
        {
        }

        public Curve HostCurve => (Curve)HostObject;

        public Position3D GetStartPoint() => HostCurve.GetEndPoint(0).ToPosition();

        public Position3D GetEndPoint() => HostCurve.GetEndPoint(1).ToPosition();

        public IReadOnlyList<Position3D> GetPoints() => HostCurve.Tessellate().Select(p => p.ToPosition()).ToList();
    }

    internal sealed class RevitCurveLoop : ICurveLoop
    {
        public RevitCurveLoop(CurveLoop loop)
        {
            HostLoop = loop;
        }

        public CurveLoop HostLoop { get; }
    }

    internal sealed class RevitPlane : IPlane
    {
        public RevitPlane(Plane plane)
        {
            HostPlane = plane;
        }

        public Plane HostPlane { get; }
    }

    internal sealed class RevitSolidOptions : ISolidOptions
    {
        public RevitSolidOptions(SolidOptions options)
        {
            HostOptions = options;
        }

        public SolidOptions HostOptions { get; }
    }

    internal sealed class RevitTessellatedFace : ITessellatedFace
    {
        public RevitTessellatedFace(TessellatedFace face)
        {
            HostFace = face;
        }

        public TessellatedFace HostFace { get; }
    }

    internal sealed class RevitTransform : ITransform
    {
        public RevitTransform(Transform transform)
        {
            HostTransform = transform;
        }

        public Transform HostTransform { get; }

        public Vector3D BasisX => HostTransform.BasisX.ToVector();
        public Vector3D BasisY => HostTransform.BasisY.ToVector();
        public Vector3D BasisZ => HostTransform.BasisZ.ToVector();

        public Position3D Origin
        {
            get => HostTransform.Origin.ToPosition();
            set => HostTransform.Origin = value.ToXyz();
        }

        public ITransform Multiply(ITransform right) => new RevitTransform(HostTransform.Multiply(((RevitTransform)right).HostTransform));

        public Position3D OfPosition(Position3D position) => HostTransform.OfPoint(position.ToXyz()).ToPosition();
    }

    /// <summary>The host's geometry creation for one document.</summary>
    internal sealed class RevitGeometryFactory : IGeometryFactory, ISolidFactory, ILineFactory, IArcFactory, ICurveLoopFactory, IPlaneFactory,
        ISolidOptionsFactory, ISolidUtils, ITransformFactory, ITessellatedFaceFactory, IGeometryObjectFactory, IDirectShapeFactory
    {
        private readonly RevitDocument _document;

        public RevitGeometryFactory(RevitDocument document)
        {
            _document = document;
        }

        public ISolidFactory SolidFactory => this;
        public ILineFactory LineFactory => this;
        public IArcFactory ArcFactory => this;
        public ICurveLoopFactory CurveLoopFactory => this;
        public IPlaneFactory PlaneFactory => this;
        public ISolidOptionsFactory SolidOptionsFactory => this;
        public ISolidUtils SolidUtils => this;
        public ITransformFactory TransformFactory => this;
        public ITessellatedFaceFactory TessellatedFaceFactory => this;
        public ITessellatedShapeBuilder TessellatedShapeBuilder => new RevitTessellatedShapeBuilder();
        public IGeometryObjectFactory GeometryObjectFactory => this;
        public IDirectShapeFactory DirectShapeFactory => this;

        private static IList<CurveLoop> Loops(IEnumerable<ICurveLoop> profile) => profile.Select(l => ((RevitCurveLoop)l).HostLoop).ToList();

        public ISolid CreateExtrusionGeometry(IEnumerable<ICurveLoop> profile, Vector3D direction, Distance distance, ISolidOptions options) =>
            new RevitSolid(GeometryCreationUtilities.CreateExtrusionGeometry(Loops(profile), direction.ToXyz(), distance.ToFt(), ((RevitSolidOptions)options).HostOptions));

        public ISolid CreateRevolvedGeometry(CoordinateSystem3D coordinateSystem, IEnumerable<ICurveLoop> profile, Angle startAngle, Angle endAngle, ISolidOptions options)
        {
            var frame = new Frame(coordinateSystem.Origin.ToXyz(), coordinateSystem.AxisX.ToXyz(), coordinateSystem.AxisY.ToXyz(), coordinateSystem.AxisZ.ToXyz());
            return new RevitSolid(GeometryCreationUtilities.CreateRevolvedGeometry(frame, Loops(profile), startAngle.GetValueInRadians().Value, endAngle.GetValueInRadians().Value, ((RevitSolidOptions)options).HostOptions));
        }

        public ICurve CreateBound(Position3D start, Position3D end) => new RevitCurve(Line.CreateBound(start.ToXyz(), end.ToXyz()));

        public ICurve Create(IPlane plane, Distance radius, Angle startAngle, Angle endAngle) =>
            new RevitCurve(Arc.Create(((RevitPlane)plane).HostPlane, radius.ToFt(), startAngle.GetValueInRadians().Value, endAngle.GetValueInRadians().Value));

        public ICurve Create(Position3D start, Position3D end, Position3D pointOnArc) =>
            new RevitCurve(Arc.Create(start.ToXyz(), end.ToXyz(), pointOnArc.ToXyz()));

        public ICurveLoop Create(IEnumerable<ICurve> curves) => new RevitCurveLoop(CurveLoop.Create(curves.Select(c => ((RevitCurve)c).HostCurve).ToList()));

        public IPlane CreateByNormalAndOrigin(Vector3D normal, Position3D origin) => new RevitPlane(Plane.CreateByNormalAndOrigin(normal.ToXyz(), origin.ToXyz()));

        public ISolidOptions Create(RevitElementId materialId, RevitElementId graphicsStyleId) => new RevitSolidOptions(new SolidOptions(materialId.ToHost(), graphicsStyleId.ToHost()));

        public ISolid CreateTransformed(ISolid solid, ITransform transform) =>
            new RevitSolid(Autodesk.Revit.DB.SolidUtils.CreateTransformed(((RevitSolid)solid).HostSolid, ((RevitTransform)transform).HostTransform));

        public ITransform CreateIdentity() => new RevitTransform(Transform.Identity);

        public ITransform CreateRotationAtPoint(Vector3D axis, Angle angle, Position3D point) =>
            new RevitTransform(Transform.CreateRotationAtPoint(axis.ToXyz(), angle.GetValueInRadians().Value, point.ToXyz()));

        public ITessellatedFace Create(IList<Point3D> vertices, RevitElementId materialId) =>
            new RevitTessellatedFace(new TessellatedFace(vertices.Select(v => v.ToXyzFromMm()).ToList(), materialId.ToHost()));

        public IDirectShape CreateElement(IRevitDocument document, RevitElementId categoryId) =>
            new RevitDirectShape(DirectShape.CreateElement(((RevitDocument)document).HostDocument, categoryId.ToHost()));
    }

    internal sealed class RevitTessellatedShapeBuilder : ITessellatedShapeBuilder
    {
        private readonly TessellatedShapeBuilder _builder = new TessellatedShapeBuilder();

        public void OpenConnectedFaceSet(bool isSolid) => _builder.OpenConnectedFaceSet(isSolid);

        public void AddFace(ITessellatedFace face) => _builder.AddFace(((RevitTessellatedFace)face).HostFace);

        public void CloseConnectedFaceSet() => _builder.CloseConnectedFaceSet();

        public void Build() => _builder.Build();

        public IEnumerable<IGeometryObject> GetGeometricalObjects(IGeometryObjectFactory factory) =>
            RevitGeometryObject.WrapAll(_builder.GetBuildResult().GetGeometricalObjects());
    }

    internal sealed class RevitDirectShape : IDirectShape
    {
        private readonly DirectShape _shape;

        public RevitDirectShape(DirectShape shape)
        {
            _shape = shape;
        }

        public void SetShape(IReadOnlyList<IGeometryObject> shape) =>
            _shape.SetShape(shape.Select(o => ((RevitGeometryObject)o).HostObject).ToList());
    }
}
