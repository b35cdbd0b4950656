using System;
using Galmeria.ValueObjects.Common;

namespace Galmeria.Geometry.Objects
{
    /// <summary>
    /// A point in a profile's plane, each coordinate with its unit.
    /// </summary>
    [Serializable]
    public sealed class Position2D : IEquatable<Position2D>
    {
        public Position2D(Coordinate x, Coordinate y)
        {
            Guard.ThrowIf.Argument.IsNull(x, nameof(x));
            Guard.ThrowIf.Argument.IsNull(y, nameof(y));

            X = x;
            Y = y;
        }

        public Coordinate X { get; }
        public Coordinate Y { get; }

        /// <summary>
        /// The plain point in metres.
        /// </summary>
        public Point2D ToPoint()
        {
            return new Point2D(X.GetValueInM().Value, Y.GetValueInM().Value);
        }

        /// <summary>
        /// True when the two points lie no farther apart than the tolerance.
        /// </summary>
        public bool Equals(Position2D other, Distance tolerance)
        {
            if (other == null)
            {
                return false;
            }

            var dx = X.GetValueInM().Value - other.X.GetValueInM().Value;
            var dy = Y.GetValueInM().Value - other.Y.GetValueInM().Value;
            return Math.Sqrt(dx * dx + dy * dy) <= tolerance.GetValueInM().Value;
        }

        public bool Equals(Position2D other) => other != null && X.Equals(other.X) && Y.Equals(other.Y);

        public override bool Equals(object obj) => obj is Position2D other && Equals(other);

        public override int GetHashCode()
        {
            unchecked
            {
                return (X.GetHashCode() * 397) ^ Y.GetHashCode();
            }
        }
    }
}
