using System.Collections.Generic;
using Brimeto.CYVEVIA.Foundation.Geometry;
using Xunit;

namespace Brimeto.CYVEVIA.Foundation.Geometry.Tests
{
    public class RegionToolsTests
    {
        [Fact]
        public void LineMissingTheHoleGivesThePointsOnTheOutline()
        {
            var outline = new List<Point> { new Point(0, 0), new Point(4, 0), new Point(4, 4), new Point(0, 4) };
            var hole = new List<Point> { new Point(1, 1), new Point(2, 1), new Point(2, 2), new Point(1, 2) };
            Region region = Region.CreateWithHoles(outline, new List<IList<Point>> { hole });

            List<Point> points = region.Intersection(new Line(new Point(-1, 3), new Point(5, 3)));

            Assert.Equal(2, points.Count);
            Assert.Contains(points, p => p == new Point(0, 3));
            Assert.Contains(points, p => p == new Point(4, 3));
        }
    }
}
