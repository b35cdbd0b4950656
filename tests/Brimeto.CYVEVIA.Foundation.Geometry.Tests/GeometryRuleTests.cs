using System;
using System.Collections.Generic;
using Brimeto.CYVEVIA.Foundation.Geometry;
using Brimeto.CYVEVIA.Foundation.Geometry.LineStyles;
using Xunit;

namespace Brimeto.CYVEVIA.Foundation.Geometry.Tests
{
    // The rules, branches and error paths the jobs rest on.
    public class GeometryRuleTests
    {
        [Fact]
        public void PointOperatorsCompareWithinEpsilonWhileEqualsIsExact()
        {
            var p = new Point(1, 2);
            var q = new Point(1 + 1e-9, 2);

            Assert.True(p == q);
            Assert.False(p != q);
            Assert.False(p.Equals(q));
            Assert.True(new Point(3, 4) != p);
            Assert.True(new Box() == new Box());
        }

        [Fact]
        public void PointInPolygonTellsEdgeInteriorAndOutside()
        {
            var square = new List<Point> { new Point(0, 0), new Point(2, 0), new Point(2, 2), new Point(0, 2) };

            Assert.Equal(ContainState.Inside, PolygonTools.TestPointInPolygon(square, new Point(2, 1)));
            Assert.Equal(ContainState.StrongInside, PolygonTools.TestPointInPolygon(square, new Point(1, 1)));
            Assert.Equal(ContainState.Outside, PolygonTools.TestPointInPolygon(square, new Point(3, 1)));
        }

        [Fact]
        public void SelfCrossingPolygonSplitsIntoSimpleLoopsAtTheCrossing()
        {
            var bowTie = new List<Point> { new Point(0, 0), new Point(2, 2), new Point(2, 0), new Point(0, 2) };

            List<IList<Point>> loops = PolygonTools.SimplifyPolygon(bowTie);

            Assert.Equal(2, loops.Count);
            Assert.All(loops, l => Assert.Equal(1.0, Math.Abs(PolygonTools.PolygonArea(l)), 6));
            Assert.All(loops, l => Assert.Contains(l, p => p == new Point(1, 1)));
        }

        [Fact]
        public void CircleIntersectionsAreTwoPointsOrNullForTheSameCircle()
        {
            var c1 = Circle.CreateCircle(new Point(0, 0), 1.0);
            var c2 = Circle.CreateCircle(new Point(1, 0), 1.0);

            List<Point> points = c1.Intersection(c2);

            Assert.Equal(2, points.Count);
            Assert.All(points, p => Assert.Equal(0.5, p.X, 6));
            Assert.Null(c1.Intersection(Circle.CreateCircle(new Point(0, 0), 1.0)));
        }

        [Fact]
        public void InterpolatedSplinePassesThroughItsFitPointsAndCutsThere()
        {
            var fitPoints = new List<D3Point> { new D3Point(0, 0, 0), new D3Point(1, 2, 0), new D3Point(3, 3, 0), new D3Point(5, 1, 0) };

            D3Spline free = D3Spline.CreateFromFitPoints(fitPoints, null, null);
            D3Spline tangent = D3Spline.CreateFromFitPoints(fitPoints, D3Vector.XAxis, D3Vector.XAxis);
            ICurveBounded cut = tangent.ToSpline().CutPart(new Point(1, 2), new Point(3, 3));

            Assert.All(fitPoints, p => Assert.True(free.Distance(p) < 1e-5 && tangent.Distance(p) < 1e-5));
            Assert.True(tangent.TangentBegin.IsParallelTo(D3Vector.XAxis));
            Assert.True(cut.BeginPoint == new Point(1, 2) && cut.EndPoint == new Point(3, 3));
        }

        [Fact]
        public void ClippedSetWithHoleKeepsItsAreaThroughTheByteForm()
        {
            var outer = GpcPolygonSet.CreatePolygon(PolygonTools.CreateBox(Point.Null, 4, 4, false));
            var inner = GpcPolygonSet.CreatePolygon(PolygonTools.CreateBox(Point.Null, 2, 2, false));

            GpcPolygonSet ring = GpcPolygonSet.CreateDifference(outer, inner);
            GpcPolygonSet copy = GpcPolygonSet.CreateFromByteArray(ring.ToByteArray());

            Assert.Equal(12.0, ring.Area, 6);
            Assert.Equal(12.0, copy.Area, 6);
            Assert.Equal(ContainState.Outside, copy.TestPoint(Point.Null));
        }

        [Fact]
        public void LineStylePatternWithTextAndSymbolSurvivesItsTextForm()
        {
            var builder = new LineStylePatternBuilder();
            builder.Length = 4.0;
            builder.AddLine(0.0, 2.0);
            int shape = builder.AddSymbolGeometry(LineStyle.CreateStandardShapes()["CIRCLE"]);
            builder.AddSymbolReference(shape, new Point(3.0, 0.0), 0.5, 0.0);
            builder.AddText("A", new TextProperties("Arial"), new Point(2.5, 0.2), 1.0, 0.0, LineStyleTextRotation.AlwaysReadable);
            LineStylePattern pattern = builder.ToLineStylePattern();

            LineStylePattern copy = LineStylePattern.TryParse(pattern.ToString());

            Assert.Equal(pattern.ToString(), copy.ToString());
            Assert.Equal(LineStyleTextRotation.AlwaysReadable, Assert.Single(copy.Texts).RotationMode);
            Assert.Equal(0.5, Assert.Single(copy.Symbols).Scale);
        }

        [Fact]
        public void TextItemSurvivesItsTextForm()
        {
            TextItem item = TextItem.Create(new Point(1, 2), 0.5, new TextProperties("Arial"), "Room \"A\" (2)");

            TextItem copy = TextItem.TryParse(item.ToString());

            Assert.Equal(item.Text, copy.Text);
            Assert.Equal(item.ToString(), copy.ToString());
        }
    }
}
