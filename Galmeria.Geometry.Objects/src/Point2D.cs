using Galmeria.ValueObjects.Common;

namespace Galmeria.Geometry.Objects
{
    /// <summary>
    /// A plain point of a profile's plane in metres, as the exchange files store it.
    /// </summary>
    public readonly struct Point2D
    {
        public Point2D(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }
        public double Y { get; }

        public Position2D ToPosition()
        {
            return new Position2D(Coordinate.FromM(X), Coordinate.FromM(Y));
        }
    }
}
