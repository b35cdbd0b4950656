using System.Collections.Generic;
using Brimeto.CYVEVIA.Foundation.Geometry;
using Xunit;

namespace Brimeto.CYVEVIA.Foundation.Geometry.Tests
{
    public class SplineTests
    {
        [Fact]
        public void StandardSplineOfASymmetricControlPolygonIsSymmetric()
        {
            // Symmetric about x = 2, so the points at 1/4 and 3/4 mirror each other.
            var controlPoints = new List<Point> { new Point(0, 0), new Point(1, 2), new Point(2, 0), new Point(3, 2), new Point(4, 0) };

            Spline spline = Spline.CreateStandardUnweighted(3, controlPoints);
            Point quarter = spline.PointFromParameter(0.25);
            Point threeQuarters = spline.PointFromParameter(0.75);

            Assert.Equal(4.0, quarter.X + threeQuarters.X, 6);
            Assert.Equal(quarter.Y, threeQuarters.Y, 6);
            Assert.True(spline.PointFromParameter(0.5) == new Point(2, 1));
        }
    }
}
