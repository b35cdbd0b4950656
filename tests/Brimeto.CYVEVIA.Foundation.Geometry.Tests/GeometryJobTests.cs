using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.CYVEVIA.Foundation.Geometry;
using Brimeto.CYVEVIA.Foundation.Geometry.LineStyles;
using Xunit;

namespace Brimeto.CYVEVIA.Foundation.Geometry.Tests
{
    // One test per job of the library, through its public entry points.
    public class GeometryJobTests
    {
        private const double Eps = 1e-6;

        [Fact]
        public void QuarterArcBetweenTwoPointsHasLengthMidpointAndBox()
        {
            var arc = Arc.CreateArcBetween2Points(new Point(1, 0), new Point(0, 1), Math.PI / 2, false);

            Assert.Equal(Math.PI / 2, arc.Length, 6);
            Assert.True(arc.Midpoint == new Point(Math.Sqrt(0.5), Math.Sqrt(0.5)));
            Box box = arc.Box;
            Assert.Equal(0.0, box.LeftX, 6);
            Assert.Equal(0.0, box.BottomY, 6);
            Assert.Equal(1.0, box.RightX, 6);
            Assert.Equal(1.0, box.TopY, 6);
        }

        [Fact]
        public void OverlappingSquaresClipToTheirCommonSquare()
        {
            var a = FlexPolygon.CreateBox(new Point(0, 0), 2, 2, false);
            var b = FlexPolygon.CreateBox(new Point(1, 1), 2, 2, false);

            IList<FlexPolygon> intersection = a.GetIntersection(b);

            var piece = Assert.Single(intersection);
            Assert.Equal(1.0, piece.Area, 6);
            Assert.Equal(ContainState.StrongInside, piece.TestPoint(new Point(0.5, 0.5)));
        }

        [Fact]
        public void CylinderBoxCoversRadiusAndAxis()
        {
            var cylinder = D3Cylinder.CreateCircular(1.0, D3Point.Null, new D3Vector(0, 0, 2), D3FaceCaps.Caps);

            D3Box box = cylinder.Box;

            Assert.Equal(-1.0, box.MinX, 6);
            Assert.Equal(1.0, box.MaxY, 6);
            Assert.Equal(0.0, box.MinZ, 6);
            Assert.Equal(2.0, box.MaxZ, 6);
        }

        [Fact]
        public void RayHitsCylinderSurfaceFirstWithOutwardNormal()
        {
            var surface = D3CylinderSurface.Create(D3Point.Null, D3Vector.ZAxis, 1.0);

            var hit = surface.RayHit(new D3Point(5, 0, 1), new D3Vector(-1, 0, 0));

            Assert.True(hit.Item1 == new D3Point(1, 0, 1));
            Assert.True(hit.Item2 == D3Vector.XAxis);
            Assert.Null(surface.RayHit(new D3Point(5, 3, 1), new D3Vector(-1, 0, 0)));
        }

        [Fact]
        public void TessellatedSquareCutByPlaneKeepsTheNormalSide()
        {
            var corners = new[] { new D3Point(0, 0, 0), new D3Point(2, 0, 0), new D3Point(2, 2, 0), new D3Point(0, 2, 0) };
            var points = corners.Select(p => (ID3TessPoint)new D3TessPoint { Point = p, Normal = D3Vector.ZAxis }).ToList();
            var square = new D3TessPart(points, new List<int> { 0, 1, 2, 0, 2, 3 }, null, null, D3FaceDisplay.SingleSided);

            ID3TessPart cut = square.Cut(D3PlaneSurface.CreatePlane(new D3Point(1, 0, 0), D3Vector.XAxis));

            double area = 0;
            cut.ProcessSingleTriangles((p1, p2, p3) =>
            {
                Assert.All(new[] { p1, p2, p3 }, p => Assert.True(p.Point.X > 1 - Eps));
                area += PolygonTools.TriangleArea(p1.Point, p2.Point, p3.Point);
            });
            Assert.Equal(2.0, area, 6);
        }

        [Fact]
        public void DashPatternAlongPolylineGivesDashesOnTheLine()
        {
            var pattern = LineStylePattern.CreateLines(2.0, LineStyleAlignment.AlignEnds,
                new List<LineStylePatternLine> { new LineStylePatternLine(0.0, 1.0) });
            var output = new LineCollector();

            new LineStyleGenerator2D(pattern, 1.0, output).Apply(new List<Point> { new Point(0, 0), new Point(10, 0) }, false);

            Assert.True(output.Lines.Count >= 4);
            Assert.All(output.Lines, l => Assert.True(Math.Abs(l.Item1.Y) < Eps && Math.Abs(l.Item2.Y) < Eps));
            double drawn = output.Lines.Sum(l => l.Item1.Distance(l.Item2));
            Assert.InRange(drawn, 4.0, 6.0);
        }

        internal sealed class LineCollector : ILineStyleOutput2D
        {
            public List<Tuple<Point, Point>> Lines { get; } = new List<Tuple<Point, Point>>();
            public void Line(in Point beginPoint, in Point endPoint) => Lines.Add(Tuple.Create(beginPoint, endPoint));
            public void Polyline(IList<Point> points) { for (int i = 1; i < points.Count; i++) Lines.Add(Tuple.Create(points[i - 1], points[i])); }
            public void Curve(IVectorizeable curve) { }
            public void Face(IFace face) { }
            public void Text(string text, TextProperties properties, in Point location, double scale, double rotation) { }
        }
    }
}
