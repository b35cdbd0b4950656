using System;
using Brimeto.Sde;
using Brimeto.Sde.Ext;
using Xunit;

namespace Brimeto.Sde.Tests
{
    public class SdeManagedTests
    {
        [Fact]
        public void CoordinateSystemTakesTheRotatedAxesFromTheQuaternion()
        {
            // A quarter turn about Z: X goes to Y, Y to -X, Z stays.
            double h = Math.Sqrt(0.5);
            var cs = new ScanId.CoordinateSystem(new Quaternion(0, 0, h, h));
            AssertVector(0, 1, 0, cs.XDirection);
            AssertVector(-1, 0, 0, cs.YDirection);
            AssertVector(0, 0, 1, cs.ZDirection);

            // A quaternion that is not unit length is the same rotation.
            var scaled = new ScanId.CoordinateSystem(new Quaternion(0, 0, 2, 2));
            Assert.True(ScanId.CoordinateSystem.NearlyEquals(cs, scaled));
        }

        [Fact]
        public void EqualPointsUVAreOneKeyInAHashSet()
        {
            var set = new System.Collections.Generic.HashSet<PointUV> { new PointUV(0.25, 0.75) };
            Assert.Contains(new PointUV(0.25, 0.75), set);
            Assert.False(set.Add(new PointUV(0.25, 0.75)));
        }

        private static void AssertVector(double x, double y, double z, Vector3D v)
        {
            Assert.Equal(x, v.X, 9);
            Assert.Equal(y, v.Y, 9);
            Assert.Equal(z, v.Z, 9);
        }
    }
}
