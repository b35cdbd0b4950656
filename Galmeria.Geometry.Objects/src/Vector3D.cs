using System;
using Galmeria.ValueObjects.Common;

namespace Galmeria.Geometry.Objects
{
    /// <summary>
    /// A direction or a shift, its components in metres.
    /// </summary>
    [Serializable]
    public sealed partial class Vector3D
    {
        public Vector3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        /// <summary>
        /// The position the vector leads to from the origin.
        /// </summary>
        public Position3D ToPosition()
        {
            return new Position3D(Coordinate.FromM(X), Coordinate.FromM(Y), Coordinate.FromM(Z));
        }
    }
}
