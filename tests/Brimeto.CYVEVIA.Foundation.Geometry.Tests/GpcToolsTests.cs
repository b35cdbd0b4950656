using System.Collections.Generic;
using System.Linq;
using Brimeto.CYVEVIA.Foundation.Geometry;
using Xunit;

namespace Brimeto.CYVEVIA.Foundation.Geometry.Tests
{
    // An island with its own hole inside the hole of a larger region.
    public class GpcToolsTests
    {
        private static List<Point> Square(double half) =>
            new List<Point> { new Point(-half, -half), new Point(half, -half), new Point(half, half), new Point(-half, half) };

        [Fact]
        public void IslandInAHoleKeepsItsOwnHole()
        {
            GpcPolygonSet ring = GpcPolygonSet.CreateDifference(GpcPolygonSet.CreatePolygon(Square(4)), GpcPolygonSet.CreatePolygon(Square(3)));
            GpcPolygonSet island = GpcPolygonSet.CreateDifference(GpcPolygonSet.CreatePolygon(Square(2)), GpcPolygonSet.CreatePolygon(Square(1)));

            List<Region> regions = GpcPolygonSet.CreateUnion(ring, island).ToRegions(Epsilon.SpaceEpsilon);

            Assert.Equal(new[] { 12.0, 28.0 }, regions.Select(r => r.Area).OrderBy(a => a).ToArray());
            Assert.All(regions, r => Assert.Equal(1, r.HolesCount));
        }
    }
}
