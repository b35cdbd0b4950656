/*
 * A Curve given only by a direction and a normal vector, with no start point. Path3D places it by
 * adding its direction to the previous point.
 */
using System;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.Framework.Core.Math.Geometry
{
    public class Line : Curve, IEquatable<Line>
    {
        public Vector3D Normal { get; set; }
        public Vector3D Direction { get; set; }

        /// <summary>
        /// The tangent is the normalized direction for every parameter, since a line's tangent
        /// never varies.
        /// </summary>
        public override Vector3D GetTangent(double parameter)
        {
            return Direction.Normalized;
        }

        /// <summary>
        /// Returns Normal as stored, without normalizing it.
        /// </summary>
        public override Vector3D GetNormal(double parameter)
        {
            return Normal;
        }

        /// <summary>
        /// Returns Direction with its length kept, which Path3D uses as the step to the next point.
        /// </summary>
        public override Vector3D GetDirection()
        {
            return Direction;
        }

        /// <summary>
        /// Returns a new Line with both vectors passed through the matrix; this instance is left
        /// unchanged.
        /// </summary>
        public override Curve Transform(Matrix3D matrix)
        {
            return new Line { Direction = matrix * Direction, Normal = matrix * Normal };
        }

        public bool Equals(Line other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return Normal.Equals(other.Normal) && Direction.Equals(other.Direction);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((Line)obj);
        }

        public override int GetHashCode()
        {
            return unchecked((Normal.GetHashCode() * 397) ^ Direction.GetHashCode());
        }
    }
}
