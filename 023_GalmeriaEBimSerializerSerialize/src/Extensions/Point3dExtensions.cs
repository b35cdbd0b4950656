/*
 * Turns a Point3d into a Position3D by reading its X, Y and Z as metres through Coordinate.FromM,
 * so a point (1, 2, 0.5) becomes 1 m, 2 m and 0.5 m.
 */
using Galmeria.Geometry.Objects;
using Galmeria.Utils.Point3d;
using Galmeria.ValueObjects.Common;

namespace Galmeria.EBimSerializer.Serialize.Extensions
{
    public static class Point3dExtensions
    {
        public static Position3D ToPosition(this Point3d point)
        {
            return new Position3D(Coordinate.FromM(point.X), Coordinate.FromM(point.Y), Coordinate.FromM(point.Z));
        }
    }
}
