// Stands in for the review-file library's geometry (AC.Shared.Geometry): a 3D vector, a 4x4 transform
// (rotation part and translation) and the normal of a polygon.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace AC.Shared.Geometry
{
    public struct Vector3
    {
        public Vector3(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static Vector3 One
        {
            get { return new Vector3(1, 1, 1); }
        }

        public static Vector3 operator *(double factor, Vector3 v)
        {
            return new Vector3(factor * v.X, factor * v.Y, factor * v.Z);
        }

        public static Vector3 operator -(Vector3 v)
        {
            return new Vector3(-v.X, -v.Y, -v.Z);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:R} {1:R} {2:R}", X, Y, Z);
        }
    }

    /// <summary>A transform: the 3x3 rotation part in rows, then the translation.</summary>
    public struct Matrix4
    {
        private double[] m_rotation;

        public static Matrix4 Identity
        {
            get { return new Matrix4 { m_rotation = new double[] { 1, 0, 0, 0, 1, 0, 0, 0, 1 } }; }
        }

        public Vector3 Translation { get; set; }

        public override string ToString()
        {
            var values = new List<string>();
            foreach (double value in m_rotation ?? Identity.m_rotation)
                values.Add(value.ToString("R", CultureInfo.InvariantCulture));
            return string.Join(" ", values) + " " + Translation;
        }
    }

    public static class Functions
    {
        /// <summary>
        /// The unit normal of a polygon by Newell's method (counter-clockwise points give the normal
        /// they are seen from); a degenerate polygon gives the zero vector.
        /// </summary>
        public static Vector3 CalculateNormal(IList<Vector3> points)
        {
            double x = 0, y = 0, z = 0;
            for (int i = 0; i < points.Count; i++)
            {
                Vector3 a = points[i], b = points[(i + 1) % points.Count];
                x += (a.Y - b.Y) * (a.Z + b.Z);
                y += (a.Z - b.Z) * (a.X + b.X);
                z += (a.X - b.X) * (a.Y + b.Y);
            }
            double length = Math.Sqrt(x * x + y * y + z * z);
            return length == 0 ? new Vector3(0, 0, 0) : new Vector3(x / length, y / length, z / length);
        }
    }
}
