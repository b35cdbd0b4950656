using System;
using Galmeria.ValueObjects.Common;

namespace Galmeria.Geometry.Objects
{
    public sealed partial class Position3D
    {
        public static Position3D Zero { get; } = new Position3D(Coordinate.Zero, Coordinate.Zero, Coordinate.Zero);

        public static Position3D operator -(Position3D left, Position3D right)
        {
            return new Position3D(Coordinate.FromM(left.X.GetValueInM().Value - right.X.GetValueInM().Value),
                Coordinate.FromM(left.Y.GetValueInM().Value - right.Y.GetValueInM().Value),
                Coordinate.FromM(left.Z.GetValueInM().Value - right.Z.GetValueInM().Value));
        }

        public Vector3D ToVector() => new Vector3D(X.GetValueInM().Value, Y.GetValueInM().Value, Z.GetValueInM().Value);

        public Distance DistanceTo(Position3D other) => Distance.FromM((other - this).ToVector().Length);

        public bool Equals(Position3D other, Distance tolerance)
        {
            return other != null && !(DistanceTo(other) > tolerance);
        }
    }

    public sealed partial class Vector3D
    {
        public static Vector3D Zero { get; } = new Vector3D(0, 0, 0);
        public static Vector3D XAxis { get; } = new Vector3D(1, 0, 0);
        public static Vector3D YAxis { get; } = new Vector3D(0, 1, 0);
        public static Vector3D ZAxis { get; } = new Vector3D(0, 0, 1);

        public double Length => Math.Sqrt(X * X + Y * Y + Z * Z);

        public bool IsZero => Length.Equals(0d);

        public static Vector3D operator -(Vector3D vector) => new Vector3D(-vector.X, -vector.Y, -vector.Z);

        public Vector3D GetNormalized()
        {
            var length = Length;
            return new Vector3D(X / length, Y / length, Z / length);
        }

        /// <summary>Equal when each component differs by at most tolerance.</summary>
        public bool Equals(Vector3D other, double tolerance)
        {
            return other != null && Math.Abs(X - other.X) <= tolerance && Math.Abs(Y - other.Y) <= tolerance && Math.Abs(Z - other.Z) <= tolerance;
        }
    }

    public readonly partial struct Point3D
    {
        public static Point3D Zero { get; } = new Point3D(0, 0, 0);

        public static Vector3D operator -(Point3D left, Point3D right) => new Vector3D(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
    }

    public sealed class BoundingBox3D
    {
        public BoundingBox3D(Position3D min, Position3D max)
        {
            Guard.ThrowIf.Argument.IsNull(min, nameof(min));
            Guard.ThrowIf.Argument.IsNull(max, nameof(max));

            Min = min;
            Max = max;
        }

        public Position3D Min { get; }
        public Position3D Max { get; }
    }
}

namespace Galmeria.Geometry.Objects.Mesh
{
    /// <summary>A triangle of a mesh: its three vertices in order.</summary>
    public sealed class MeshTriangle
    {
        public MeshTriangle(Point3D first, Point3D second, Point3D third)
        {
            First = first;
            Second = second;
            Third = third;
        }

        public Point3D First { get; }
        public Point3D Second { get; }
        public Point3D Third { get; }
    }
}

namespace Galmeria.Geometry.Extensions
{
    using Galmeria.Geometry.Objects;
    using Galmeria.ValueObjects.Common;

    public static class Vector3DExtensions
    {
        public static Vector3D CrossProduct(this Vector3D vector, Vector3D other)
        {
            return new Vector3D(vector.Y * other.Z - vector.Z * other.Y, vector.Z * other.X - vector.X * other.Z, vector.X * other.Y - vector.Y * other.X);
        }

        /// <summary>Angle between the vectors, from 0 to Pi.</summary>
        public static Angle AngleTo(this Vector3D vector, Vector3D other)
        {
            var cos = (vector.X * other.X + vector.Y * other.Y + vector.Z * other.Z) / (vector.Length * other.Length);
            return Angle.FromRadians(Math.Acos(Math.Max(-1d, Math.Min(1d, cos))));
        }
    }
}
