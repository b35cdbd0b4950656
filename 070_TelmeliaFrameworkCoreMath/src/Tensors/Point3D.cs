using System;
using System.Runtime.Serialization;

namespace Telmelia.Framework.Core.Math.Tensors
{
    /// <summary>
    /// Position in space. A value type: copies are independent. A matrix applies its linear
    /// part and its translation to a point. Equality is exact, component by component.
    /// </summary>
    [DataContract]
    public struct Point3D : IEquatable<Point3D>
    {
        [DataMember]
        public double X { get; set; }

        [DataMember]
        public double Y { get; set; }

        [DataMember]
        public double Z { get; set; }

        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static Point3D ZeroPoint3D { get { return new Point3D(0, 0, 0); } }

        /// <summary>
        /// The vector from the origin to this point.
        /// </summary>
        public Vector3D AsPositionVector()
        {
            return new Vector3D(X, Y, Z);
        }

        public bool Equals(Point3D other)
        {
            return X.Equals(other.X) && Y.Equals(other.Y) && Z.Equals(other.Z);
        }

        public override bool Equals(object obj)
        {
            return obj is Point3D && Equals((Point3D)obj);
        }

        public override int GetHashCode()
        {
            return unchecked((((X.GetHashCode() * 397) ^ Y.GetHashCode()) * 397) ^ Z.GetHashCode());
        }

        public static bool operator ==(Point3D a, Point3D b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(Point3D a, Point3D b)
        {
            return !a.Equals(b);
        }

        public static Point3D operator +(Point3D p, Vector3D v)
        {
            return new Point3D(p.X + v.X, p.Y + v.Y, p.Z + v.Z);
        }

        public static Point3D operator -(Point3D p, Vector3D v)
        {
            return new Point3D(p.X - v.X, p.Y - v.Y, p.Z - v.Z);
        }

        /// <summary>
        /// The vector from b to a.
        /// </summary>
        public static Vector3D operator -(Point3D a, Point3D b)
        {
            return new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }

        public static Point3D operator *(Matrix3D m, Point3D p)
        {
            var moved = m * p.AsPositionVector() + m.Translation;
            return new Point3D(moved.X, moved.Y, moved.Z);
        }
    }
}
