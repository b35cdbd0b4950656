using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.CYVEVIA.Foundation.Geometry;
using Xunit;

namespace Brimeto.CYVEVIA.Foundation.Geometry.Tests
{
    // Line with arc and circle, which once called each other without end.
    public class CurveIntersectionTests
    {
        private static readonly double Root2 = Math.Sqrt(2);

        // The upper half of the circle of radius sqrt(2) around the origin.
        private static Arc UpperHalfArc() => Arc.CreateArc(new Point(0, 0), new Point(Root2, 0), new Point(-Root2, 0), false);

        private static void AssertPoints(IEnumerable<Point> actual, params Point[] expected)
        {
            Assert.NotNull(actual);
            List<Point> sorted = actual.OrderBy(p => p.X).ToList();
            Assert.Equal(expected.Length, sorted.Count);
            for (int i = 0; i < expected.Length; i++)
            {
                Assert.True(sorted[i] == expected[i], $"{sorted[i].X}, {sorted[i].Y}");
            }
        }

        [Fact]
        public void LineCrossingArcGivesItsPointsOnTheLineFromEitherSide()
        {
            Arc arc = UpperHalfArc();
            var line = new Line(new Point(-2, 1), new Point(2, 1));

            AssertPoints(line.Intersection(arc), new Point(-1, 1), new Point(1, 1));
            AssertPoints(arc.Intersection(line), new Point(-1, 1), new Point(1, 1));
            AssertPoints(new Line(new Point(0, 1), new Point(2, 1)).Intersection(arc), new Point(1, 1));
        }

        [Fact]
        public void LineCrossingCircleGivesItsPointsOnTheLineFromEitherSide()
        {
            Circle circle = Circle.CreateCircle(new Point(0, 0), 1.0);
            var line = new Line(new Point(-2, 0.5), new Point(2, 0.5));
            double x = Math.Sqrt(0.75);

            AssertPoints(line.Intersection(circle), new Point(-x, 0.5), new Point(x, 0.5));
            AssertPoints(circle.Intersection(line), new Point(-x, 0.5), new Point(x, 0.5));
            AssertPoints(circle.Intersection(new Line(new Point(0, 0.5), new Point(2, 0.5))), new Point(x, 0.5));
            Assert.Null(circle.Intersection(new Line(new Point(-2, 3), new Point(2, 3))));
        }

        [Fact]
        public void HalfDiskClippedBySquareCutsItsArcAtTheSidesAndKeepsTheRightArea()
        {
            Arc arc = UpperHalfArc();
            var square = new List<Point> { new Point(-1, 0), new Point(1, 0), new Point(1, 2), new Point(-1, 2) };

            List<Point> cuts = PolygonTools.PolygonIntersection(arc, square).OrderBy(p => p.X).ToList();

            AssertPoints(cuts, new Point(-1, 1), new Point(1, 1));
            // Below the chord y = 1 a 2 x 1 rectangle, above it the segment of a right angle of
            // radius sqrt(2): (pi/2 - 1) * 2 / 2. Together 1 + pi/2.
            var clipped = FlexPolygon.CreateCurved(new List<Point> { square[0], square[1], cuts[1], cuts[0] },
                new List<ICurveBounded> { null, null, Arc.CreateArc(new Point(0, 0), cuts[1], cuts[0], false) });
            Assert.Equal(1 + Math.PI / 2, clipped.Area, 2);
        }
    }
}
