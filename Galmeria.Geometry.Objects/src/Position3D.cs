using System;
using Galmeria.ValueObjects.Common;

namespace Galmeria.Geometry.Objects
{
    /// <summary>
    /// A point in the model, each coordinate with its unit.
    /// </summary>
    [Serializable]
    public sealed partial class Position3D : IEquatable<Position3D>
    {
        public Position3D(Coordinate x, Coordinate y, Coordinate z)
        {
            Guard.ThrowIf.Argument.IsNull(x, nameof(x));
            Guard.ThrowIf.Argument.IsNull(y, nameof(y));
            Guard.ThrowIf.Argument.IsNull(z, nameof(z));

            X = x;
            Y = y;
            Z = z;
        }

        public Coordinate X { get; }
        public Coordinate Y { get; }
        public Coordinate Z { get; }

        public static Position3D operator +(Position3D left, Position3D right)
        {
            return new Position3D(Coordinate.FromM(left.X.GetValueInM().Value + right.X.GetValueInM().Value),
                Coordinate.FromM(left.Y.GetValueInM().Value + right.Y.GetValueInM().Value),
                Coordinate.FromM(left.Z.GetValueInM().Value + right.Z.GetValueInM().Value));
        }

        /// <summary>
        /// The plain point in metres.
        /// </summary>
        public Point3D ToPoint()
        {
            return new Point3D(X.GetValueInM().Value, Y.GetValueInM().Value, Z.GetValueInM().Value);
        }

        public bool Equals(Position3D other)
        {
            return other != null && X.Equals(other.X) && Y.Equals(other.Y) && Z.Equals(other.Z);
        }

        public override bool Equals(object obj) => obj is Position3D other && Equals(other);

        public override int GetHashCode()
        {
            unchecked
            {
                return ((X.GetHashCode() * 397) ^ Y.GetHashCode()) * 397 ^ Z.GetHashCode();
            }
        }
    }
}
