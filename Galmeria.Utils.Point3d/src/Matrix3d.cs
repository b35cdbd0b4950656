using System;

namespace Galmeria.Utils.Point3d
{
    /// <summary>
    /// A 4x4 transform for row vectors: rows 0-2 hold the images of the axes, row 3 the
    /// translation.
    /// </summary>
    public sealed class Matrix3d
    {
        public Matrix3d(double[,] elements)
        {
            if (elements == null)
            {
                throw new ArgumentNullException(nameof(elements));
            }

            Elements = (double[,])elements.Clone();
        }

        internal double[,] Elements { get; }
    }
}
