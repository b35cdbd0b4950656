using System;
using Telmelia.Framework.Core.Math.FloatingPointTools;
using Telmelia.Framework.Core.Math.Geometry;
using Telmelia.Framework.Core.Math.Tensors;
using Telmelia.Framework.Core.Math.Units;
using Xunit;

namespace Telmelia.Framework.Core.Math.Tests
{
    public class MathTests
    {
        private static void AssertNear(Point3D expected, Point3D actual)
        {
            Assert.True((expected.AsPositionVector() - actual.AsPositionVector()).Length < 1e-9);
        }

        [Fact]
        public void Matrices_MovePointsWithTranslationAndVectorsWithout()
        {
            var rotation = Matrix3D.RotationMatrixAtPoint(System.Math.PI / 2, Vector3D.UnitVectorZ, new Point3D(1, 0, 0));
            AssertNear(new Point3D(1, 1, 0), rotation * new Point3D(2, 0, 0));
            Assert.True((rotation * Vector3D.UnitVectorX - new Vector3D(0, 1, 0)).Length < 1e-9);

            // Into a frame at (5, 0, 0) turned a quarter about Z, and back out.
            var x = new Vector3D(0, 1, 0);
            var y = new Vector3D(-1, 0, 0);
            var z = Vector3D.UnitVectorZ;
            var origin = new Point3D(5, 0, 0);
            var local = Matrix3D.MappingTo(x, y, z, origin) * new Point3D(5, 2, 3);
            AssertNear(new Point3D(2, 0, 3), local);
            AssertNear(new Point3D(5, 2, 3), Matrix3D.MappingFrom(x, y, z, origin) * local);
        }

        [Fact]
        public void Vectors_GiveProductsLengthsAndDirections()
        {
            var a = new Vector3D(3, 4, 0);
            Assert.Equal(5, a.Length);
            Assert.Equal(new Vector3D(0.6, 0.8, 0), a.Normalized);
            Assert.Equal(new Vector3D(0, 0, 1), Vector3D.UnitVectorX.GetCrossProduct(new Vector3D(0, 1, 0)));
            Assert.Equal(0, Vector3D.UnitVectorX.GetScalarProduct(Vector3D.UnitVectorZ));
            Assert.Equal(4, a[1]);
            Assert.Equal(new Point3D(1, 2, 0) + a, new Point3D(4, 6, 0));
        }

        [Fact]
        public void Paths_ChainTheirCurves()
        {
            var path = new Path3D
            {
                new Line { Direction = new Vector3D(10, 0, 0), Normal = Vector3D.UnitVectorZ },
                new Line { Direction = new Vector3D(0, 5, 0), Normal = Vector3D.UnitVectorZ }
            };
            Assert.Equal(new Point3D(10, 5, 0), path.GetPointAt(2));

            var moved = path.Transform(Matrix3D.TranslationMatrix(new Vector3D(0, 0, 7)));
            Assert.Equal(new Point3D(10, 5, 7), moved.GetPointAt(2));
        }

        [Fact]
        public void BoundingBoxes_KeepTheirCornersApart()
        {
            var world = new Pivot3DNormal(Point3D.ZeroPoint3D, Vector3D.UnitVectorZ, Vector3D.UnitVectorX);
            var box = new BoundingBox(new Pivot3DOpen(new Point3D(1, 1, 1), new Vector3D(0, 0, 4), new Vector3D(2, 0, 0), new Vector3D(0, 3, 0)), world);

            Assert.Equal(new Point3D(1, 1, 1), box.Min);
            Assert.Equal(new Point3D(3, 4, 5), box.Max);
            Assert.Equal(new Point3D(1, 1, 1), box.Description.Location);
            Assert.Equal(2, box.Size(Vector3D.UnitVectorX));
        }

        // A frame at (5, 0, 0) turned a quarter about Z: local X is world Y, local Y is world -X.
        private static readonly Pivot3DNormal TurnedFrame = new Pivot3DNormal(new Point3D(5, 0, 0), Vector3D.UnitVectorZ, new Vector3D(0, 1, 0));

        // Local corners (1, 1, 1) to (3, 4, 5), given in world terms.
        private static BoundingBox BoxInTurnedFrame()
        {
            return new BoundingBox(new Pivot3DOpen(new Point3D(4, 1, 1), new Vector3D(0, 0, 4), new Vector3D(0, 2, 0), new Vector3D(-3, 0, 0)), TurnedFrame);
        }

        [Fact]
        public void BoundingBoxes_InATurnedAndMovedFrame_KeepLocalCorners()
        {
            var box = BoxInTurnedFrame();
            AssertNear(new Point3D(1, 1, 1), box.Min);
            AssertNear(new Point3D(3, 4, 5), box.Max);
        }

        [Fact]
        public void BoundingBoxes_InATurnedAndMovedFrame_MergeInThatFrame()
        {
            var unit = new BoundingBox(new Pivot3DOpen(new Point3D(5, 0, 0), Vector3D.UnitVectorZ, new Vector3D(0, 1, 0), new Vector3D(-1, 0, 0)), TurnedFrame);
            var merged = BoxInTurnedFrame().MergeExtents(unit);
            AssertNear(Point3D.ZeroPoint3D, merged.Min);
            AssertNear(new Point3D(3, 4, 5), merged.Max);

            // A box of another frame counts with its world corners.
            var world = new Pivot3DNormal(Point3D.ZeroPoint3D, Vector3D.UnitVectorZ, Vector3D.UnitVectorX);
            var atOrigin = new BoundingBox(new Pivot3DOpen(Point3D.ZeroPoint3D, Vector3D.UnitVectorZ, Vector3D.UnitVectorX, new Vector3D(0, 1, 0)), world);
            AssertNear(new Point3D(5, 1, 1), atOrigin.MergeExtents(unit).Max);
        }

        [Fact]
        public void BoundingBoxes_InATurnedAndMovedFrame_MoveWithTheirFrame()
        {
            var moved = BoxInTurnedFrame().Transform(Matrix3D.TranslationMatrix(new Vector3D(0, 0, 10)));
            AssertNear(new Point3D(1, 1, 1), moved.Min);
            AssertNear(new Point3D(3, 4, 5), moved.Max);
            AssertNear(new Point3D(5, 0, 10), moved.CoordinateSystem.Location);
        }

        [Fact]
        public void Units_ConvertThroughTheirBaseUnit()
        {
            Assert.Equal(36, UnitConversion.Convert(LengthUnits.Feet, LengthUnits.Inch, 3), 9);
            Assert.Equal(907.18474, UnitConversion.Convert(MassUnits.Pound, MassUnits.Gram, 2), 9);
            Assert.Equal(System.Math.PI, UnitConversion.Convert(AngularMeasureUnits.Degree, AngularMeasureUnits.Radian, 180), 12);
            Assert.Equal(304.8, LengthUnits.Millimeter.Factor(LengthUnits.Feet), 9);
        }

        [Fact]
        public void FloatingPointRules_UseTheirTolerance()
        {
            Assert.True(1.0.EqualsEps(1.0005, 1e-3));
            Assert.False(1.0.EqualsEps(1.0005));
            Assert.True(1.0.LessThan(1.0005));
            Assert.False(1.0.IsBetween(1, 3, EIntervalMode.Open));
            Assert.True(1.0.IsBetween(3, 1, EIntervalMode.Closed));
            Assert.True(double.NaN.LessThan(0));
            Assert.Equal(0, 2.0.CompareTo(2.05, 0.1));
        }
    }
}
