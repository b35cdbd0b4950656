using System;

namespace Brimeto.BasicTypes
{
    /// <summary>
    /// A 4x4 matrix built from its four columns, in the order of an OpenGL matrix array (elements
    /// 0-3 are the first column, 12-14 the translation). It multiplies column vectors on its right.
    /// </summary>
    public struct Matrix4
    {
        private readonly double[,] m; // m[row, column]

        public Matrix4(Vector4 column0, Vector4 column1, Vector4 column2, Vector4 column3)
        {
            m = new double[4, 4];
            var columns = new[] { column0, column1, column2, column3 };
            for (int c = 0; c < 4; c++)
                for (int r = 0; r < 4; r++)
                    m[r, c] = columns[c][r];
        }

        private Matrix4(double[,] values)
        {
            m = values;
        }

        public static Vector4 operator *(Matrix4 a, Vector4 v) =>
            new Vector4(a.Row(0, v), a.Row(1, v), a.Row(2, v), a.Row(3, v));

        private double Row(int i, Vector4 v) => m[i, 0] * v.X + m[i, 1] * v.Y + m[i, 2] * v.Z + m[i, 3] * v.W;

        public static Matrix4 operator *(Matrix4 a, Matrix4 b)
        {
            var r = new double[4, 4];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    for (int k = 0; k < 4; k++)
                        r[i, j] += a.m[i, k] * b.m[k, j];
            return new Matrix4(r);
        }

        /// <summary> The inverse (Gauss-Jordan with partial pivoting); a singular matrix throws. </summary>
        public Matrix4 Inverse()
        {
            var a = (double[,])m.Clone();
            var inv = new double[4, 4];
            for (int i = 0; i < 4; i++)
                inv[i, i] = 1;
            for (int c = 0; c < 4; c++)
            {
                int p = c;
                for (int r = c + 1; r < 4; r++)
                    if (Math.Abs(a[r, c]) > Math.Abs(a[p, c]))
                        p = r;
                if (a[p, c] == 0)
                    throw new InvalidOperationException("The matrix is singular.");
                for (int k = 0; k < 4; k++)
                {
                    double t = a[c, k]; a[c, k] = a[p, k]; a[p, k] = t;
                    t = inv[c, k]; inv[c, k] = inv[p, k]; inv[p, k] = t;
                }
                double d = a[c, c];
                for (int k = 0; k < 4; k++)
                {
                    a[c, k] /= d;
                    inv[c, k] /= d;
                }
                for (int r = 0; r < 4; r++)
                {
                    if (r == c || a[r, c] == 0)
                        continue;
                    double f = a[r, c];
                    for (int k = 0; k < 4; k++)
                    {
                        a[r, k] -= f * a[c, k];
                        inv[r, k] -= f * inv[c, k];
                    }
                }
            }
            return new Matrix4(inv);
        }
    }
}
