namespace Brimeto.Sde.Ext
{
    /// <summary>
    /// A 4x4 matrix. The rotation part acts on column vectors: after Rotate on the identity, the
    /// columns (M11, M21, M31), (M12, M22, M32), (M13, M23, M33) are the rotated X, Y and Z axes.
    /// The translation is kept in OffsetX/Y/Z.
    /// </summary>
    public struct Matrix3D
    {
        public double M11 { get; set; }
        public double M12 { get; set; }
        public double M13 { get; set; }
        public double M14 { get; set; }
        public double M21 { get; set; }
        public double M22 { get; set; }
        public double M23 { get; set; }
        public double M24 { get; set; }
        public double M31 { get; set; }
        public double M32 { get; set; }
        public double M33 { get; set; }
        public double M34 { get; set; }
        public double OffsetX { get; set; }
        public double OffsetY { get; set; }
        public double OffsetZ { get; set; }
        public double M44 { get; set; }

        public static Matrix3D Identity
        {
            get { return new Matrix3D { M11 = 1, M22 = 1, M33 = 1, M44 = 1 }; }
        }

        /// <summary>
        /// Applies the rotation of the quaternion (normalized first) after this matrix's transform:
        /// the rotation part and the offset are both rotated.
        /// </summary>
        public void Rotate(Quaternion q)
        {
            double n = System.Math.Sqrt(q.X * q.X + q.Y * q.Y + q.Z * q.Z + q.W * q.W);
            double x = q.X / n, y = q.Y / n, z = q.Z / n, w = q.W / n;
            double r11 = 1 - 2 * (y * y + z * z), r12 = 2 * (x * y - z * w), r13 = 2 * (x * z + y * w);
            double r21 = 2 * (x * y + z * w), r22 = 1 - 2 * (x * x + z * z), r23 = 2 * (y * z - x * w);
            double r31 = 2 * (x * z - y * w), r32 = 2 * (y * z + x * w), r33 = 1 - 2 * (x * x + y * y);

            double a11 = M11, a12 = M12, a13 = M13, a21 = M21, a22 = M22, a23 = M23, a31 = M31, a32 = M32, a33 = M33;
            M11 = r11 * a11 + r12 * a21 + r13 * a31;
            M12 = r11 * a12 + r12 * a22 + r13 * a32;
            M13 = r11 * a13 + r12 * a23 + r13 * a33;
            M21 = r21 * a11 + r22 * a21 + r23 * a31;
            M22 = r21 * a12 + r22 * a22 + r23 * a32;
            M23 = r21 * a13 + r22 * a23 + r23 * a33;
            M31 = r31 * a11 + r32 * a21 + r33 * a31;
            M32 = r31 * a12 + r32 * a22 + r33 * a32;
            M33 = r31 * a13 + r32 * a23 + r33 * a33;

            double ox = OffsetX, oy = OffsetY, oz = OffsetZ;
            OffsetX = r11 * ox + r12 * oy + r13 * oz;
            OffsetY = r21 * ox + r22 * oy + r23 * oz;
            OffsetZ = r31 * ox + r32 * oy + r33 * oz;
        }
    }
}
