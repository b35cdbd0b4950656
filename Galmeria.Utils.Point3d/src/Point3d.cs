namespace Galmeria.Utils.Point3d
{
    /// <summary>
    /// A raw point for matrix arithmetic, its coordinates in metres.
    /// </summary>
    public readonly struct Point3d
    {
        public Point3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        /// <summary>
        /// Maps the point as the row vector (X, Y, Z, 1) times the matrix, so the translation sits
        /// in the fourth row.
        /// </summary>
        public static Point3d operator *(Point3d point, Matrix3d matrix)
        {
            var m = matrix.Elements;
            var x = point.X * m[0, 0] + point.Y * m[1, 0] + point.Z * m[2, 0] + m[3, 0];
            var y = point.X * m[0, 1] + point.Y * m[1, 1] + point.Z * m[2, 1] + m[3, 1];
            var z = point.X * m[0, 2] + point.Y * m[1, 2] + point.Z * m[2, 2] + m[3, 2];
            return new Point3d(x, y, z);
        }
    }
}
