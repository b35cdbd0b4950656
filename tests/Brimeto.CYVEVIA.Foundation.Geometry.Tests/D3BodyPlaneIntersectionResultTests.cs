using System.Collections.Generic;
using Brimeto.CYVEVIA.Foundation.Geometry;
using Xunit;

namespace Brimeto.CYVEVIA.Foundation.Geometry.Tests
{
    // A section of four nested squares: a ring, and inside its hole an island with its own hole.
    public class D3BodyPlaneIntersectionResultTests
    {
        private static List<Point> Square(double half) =>
            new List<Point> { new Point(-half, -half), new Point(half, -half), new Point(half, half), new Point(-half, half) };

        [Fact]
        public void BodySectionWithAnIslandInAHoleKeepsItsOwnHole()
        {
            var lines = new List<Point>();
            foreach (List<Point> loop in new[] { Square(4), Square(3), Square(2), Square(1) })
                for (int i = 0; i < loop.Count; i++)
                {
                    lines.Add(loop[i]);
                    lines.Add(loop[(i + 1) % loop.Count]);
                }
            var section = new D3BodyPlaneIntersectionResult(lines, D3Trans.Identity, D3Trans.Identity, true, true, true);

            List<D3Polygon> polygons = section.CreateIntersectionWorldPolygons();

            Assert.Equal(2, polygons.Count);
            Assert.All(polygons, p => Assert.Equal(1, p.HolesCount));
        }
    }
}
