using Galmeria.ValueObjects.Common;

namespace Galmeria.Geometry.Objects
{
    /// <summary>
    /// A plain point in metres, as the exchange files store it.
    /// </summary>
    public readonly partial struct Point3D
    {
        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public Position3D ToPosition()
        {
            return new Position3D(Coordinate.FromM(X), Coordinate.FromM(Y), Coordinate.FromM(Z));
        }
    }
}
