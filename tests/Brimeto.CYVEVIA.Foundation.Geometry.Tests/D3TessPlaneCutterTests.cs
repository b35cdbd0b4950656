using System.Collections.Generic;
using System.Linq;
using Brimeto.CYVEVIA.Foundation.Geometry;
using Xunit;

namespace Brimeto.CYVEVIA.Foundation.Geometry.Tests
{
    public class D3TessPlaneCutterTests
    {
        // A counter-clockwise triangle seen from +Z: (0,0), (2,0), (1,2).
        private static D3TessPart Triangle()
        {
            var corners = new[] { new D3Point(0, 0, 0), new D3Point(2, 0, 0), new D3Point(1, 2, 0) };
            var points = corners.Select(p => (ID3TessPoint)new D3TessPoint { Point = p, Normal = D3Vector.ZAxis }).ToList();
            return new D3TessPart(points, new List<int> { 0, 1, 2 }, null, null, D3FaceDisplay.SingleSided);
        }

        [Theory]
        [InlineData(1.5, 1.0)]  // only the second corner kept
        [InlineData(1.5, -1.0)] // the first and third corners kept
        public void CutPiecesKeepTheWindingOfTheMesh(double x, double normalX)
        {
            ID3TessPart cut = Triangle().Cut(D3PlaneSurface.CreatePlane(new D3Point(x, 0, 0), new D3Vector(normalX, 0, 0)));

            int count = 0;
            cut.ProcessSingleTriangles((p1, p2, p3) =>
            {
                count++;
                Assert.True((p2.Point - p1.Point).CrossProduct(p3.Point - p1.Point).Z > 0);
            });
            Assert.True(count > 0);
        }

        [Fact]
        public void StripTrianglesAllKeepTheWindingOfTheFirst()
        {
            var corners = new[] { new D3Point(0, 1, 0), new D3Point(0, 0, 0), new D3Point(1, 1, 0), new D3Point(1, 0, 0), new D3Point(2, 1, 0) };
            var points = corners.Select(p => (ID3TessPoint)new D3TessPoint { Point = p, Normal = D3Vector.ZAxis }).ToList();
            var strip = new D3TessPart(points, null, new List<IList<int>> { new List<int> { 0, 1, 2, 3, 4 } }, null, D3FaceDisplay.SingleSided);

            int count = 0;
            strip.ProcessSingleTriangles((p1, p2, p3) =>
            {
                count++;
                Assert.True((p2.Point - p1.Point).CrossProduct(p3.Point - p1.Point).Z > 0);
            });
            Assert.Equal(3, count);
        }
    }
}
