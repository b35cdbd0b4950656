using System;
using Brimeto.BasicTypes;
using Xunit;

namespace Brimeto.SdeFramework.Tests
{
    /// <summary>
    /// The facade maps cloud points to the screen with projection * model-view built from the
    /// engine's OpenGL arrays, and screen pixels back with the inverse of that product.
    /// </summary>
    public class MatrixTests
    {
        private static Matrix4 FromGl(double[] m) => new Matrix4(
            new Vector4(m[0], m[1], m[2], m[3]), new Vector4(m[4], m[5], m[6], m[7]),
            new Vector4(m[8], m[9], m[10], m[11]), new Vector4(m[12], m[13], m[14], m[15]));

        [Fact]
        public void AGlArrayMovesPointsByItsTranslationAndTheInverseBringsThemBack()
        {
            // Model-view: a quarter turn about Z, then a move by (1, 2, 3) (elements 12-14).
            var modelView = FromGl(new double[] { 0, 1, 0, 0, -1, 0, 0, 0, 0, 0, 1, 0, 1, 2, 3, 1 });
            // Projection: a perspective with near 1 and far 10 (w takes -z).
            double n = 1, f = 10;
            var projection = FromGl(new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, -(f + n) / (f - n), -1, 0, 0, -2 * f * n / (f - n), 0 });

            Vector4 moved = modelView * new Vector4(1, 0, 0, 1);
            Assert.Equal(new[] { 1.0, 3.0, 3.0, 1.0 }, new[] { moved.X, moved.Y, moved.Z, moved.W });

            Matrix4 both = projection * modelView;
            var world = new Vector4(0.5, -0.25, -8, 1);
            Vector4 clip = both * world;
            Vector4 back = both.Inverse() * new Vector4(clip.X / clip.W, clip.Y / clip.W, clip.Z / clip.W, 1);
            Assert.Equal(world.X, back.X / back.W, 9);
            Assert.Equal(world.Y, back.Y / back.W, 9);
            Assert.Equal(world.Z, back.Z / back.W, 9);
        }

        [Fact]
        public void ASingularMatrixHasNoInverse()
        {
            var flat = FromGl(new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1 });
            Assert.Throws<InvalidOperationException>(() => flat.Inverse());
        }
    }
}
