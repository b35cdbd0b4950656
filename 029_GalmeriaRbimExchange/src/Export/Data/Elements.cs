using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Galmeria.Geometry.Objects;
using Galmeria.Geometry.Objects.Mesh;
using Galmeria.RbimSerializer.SerializableObjects;

namespace Galmeria.RbimExchange.Export.Data
{
    /// <summary>A room or space: its outer contour in mm relative to its level.</summary>
    public sealed class SpatialElement
    {
        public SpatialElement(string id, string number, string name, IReadOnlyList<Point3D> outerContour, string levelId, double unboundedHeight)
        {
            Guard.ThrowIf.Argument.IsNull(outerContour, nameof(outerContour));

            Id = id;
            Number = number;
            Name = name;
            OuterContour = outerContour;
            LevelId = levelId;
            UnboundedHeight = unboundedHeight;
        }

        public string Id { get; }
        public string Number { get; }
        public string Name { get; }
        public IReadOnlyList<Point3D> OuterContour { get; }
        public string LevelId { get; }
        public double UnboundedHeight { get; }

        internal SerializableSpatialElement ToSerializable() => new SerializableSpatialElement
        {
            Id = Id,
            Number = Number,
            Name = Name,
            UnboundedHeight = UnboundedHeight,
            OuterContour = OuterContour.Select(PointConversion.ToSerializable).ToList(),
        };
    }

    /// <summary>An element drawn by meshes: where it stands on its level (mm) and how it is turned.</summary>
    public sealed class GraphicElement
    {
        public GraphicElement(string id, string category, string levelId, IReadOnlyList<int> graphicIndices, Point3D position, RotationData rotation)
        {
            Guard.ThrowIf.Argument.IsNull(graphicIndices, nameof(graphicIndices));
            Guard.ThrowIf.Argument.IsNull(rotation, nameof(rotation));

            Id = id;
            Category = category;
            LevelId = levelId;
            GraphicIndices = graphicIndices;
            Position = position;
            Rotation = rotation;
        }

        public string Id { get; }
        public string Category { get; }
        public string LevelId { get; }
        public IReadOnlyList<int> GraphicIndices { get; }
        public Point3D Position { get; }
        public RotationData Rotation { get; }

        internal SerializableGraphicElement ToSerializable() => new SerializableGraphicElement
        {
            Id = Id,
            Category = Category,
            GraphicIndices = GraphicIndices.ToList(),
            Position = PointConversion.ToSerializable(Position),
            Rotation = Rotation.IsEmpty
                ? null
                : new[] { Rotation.AxisX, Rotation.AxisY, Rotation.AxisZ }.Select(v => new SerializablePoint { X = v.X, Y = v.Y, Z = v.Z }).ToList(),
        };
    }

    /// <summary>The axes of a rotated element; the empty one stands for no rotation.</summary>
    public sealed class RotationData
    {
        public RotationData()
        {
        }

        public RotationData(Vector3D axisX, Vector3D axisY, Vector3D axisZ)
        {
            AxisX = axisX;
            AxisY = axisY;
            AxisZ = axisZ;
        }

        public Vector3D AxisX { get; }
        public Vector3D AxisY { get; }
        public Vector3D AxisZ { get; }
        public bool IsEmpty => AxisX == null;
    }

    /// <summary>The triangles of one material of an element, vertices in mm.</summary>
    public sealed class MeshView
    {
        private readonly List<MeshTriangle> _triangles = new List<MeshTriangle>();

        public MeshView(int materialId)
        {
            MaterialId = materialId;
        }

        public int MaterialId { get; }
        public IReadOnlyList<MeshTriangle> Triangles => _triangles;

        public void AddTriangles(IEnumerable<MeshTriangle> triangles) => _triangles.AddRange(triangles);
    }

    /// <summary>
    /// A mesh to write once: two graphics with the same material and the same triangles are equal,
    /// so elements drawn alike share one index.
    /// </summary>
    public sealed class Graphic
    {
        private readonly Point3D[] _vertices;
        // Worked out once: a graphic is hashed on each lookup in the storage and never changes.
        private readonly int _hashCode;

        public Graphic(MeshView meshView)
        {
            Guard.ThrowIf.Argument.IsNull(meshView, nameof(meshView));

            MaterialId = meshView.MaterialId;
            _vertices = meshView.Triangles.SelectMany(t => new[] { t.First, t.Second, t.Third }).ToArray();
            unchecked
            {
                _hashCode = _vertices.Aggregate(MaterialId, (hash, vertex) => hash * 397 ^ vertex.GetHashCode());
            }
        }

        public int MaterialId { get; }

        public override bool Equals(object obj)
        {
            return obj is Graphic other && MaterialId == other.MaterialId && _vertices.SequenceEqual(other._vertices);
        }

        public override int GetHashCode()
        {
            return _hashCode;
        }

        internal SerializableGraphic ToSerializable(int index) => new SerializableGraphic
        {
            Index = index,
            MaterialId = MaterialId,
            Triangles = _vertices.Select(PointConversion.ToSerializable).ToList(),
        };
    }

    public sealed class GraphicsInfo
    {
        public GraphicsInfo(IReadOnlyList<GraphicElement> graphicElements, IReadOnlyDictionary<int, Graphic> graphics)
        {
            GraphicElements = graphicElements;
            Graphics = graphics;
        }

        public IReadOnlyList<GraphicElement> GraphicElements { get; }
        public IReadOnlyDictionary<int, Graphic> Graphics { get; }
    }

    public sealed class ElementMaterial
    {
        public ElementMaterial(int id, byte red, byte green, byte blue, int transparency)
        {
            Id = id;
            Red = red;
            Green = green;
            Blue = blue;
            Transparency = transparency;
        }

        public int Id { get; }
        public byte Red { get; }
        public byte Green { get; }
        public byte Blue { get; }
        public int Transparency { get; }

        internal SerializableMaterial ToSerializable() => new SerializableMaterial
        {
            Id = Id, Red = Red, Green = Green, Blue = Blue, Transparency = Transparency,
        };
    }

    internal static class PointConversion
    {
        internal static SerializablePoint ToSerializable(Point3D point) => new SerializablePoint { X = point.X, Y = point.Y, Z = point.Z };
    }
}
