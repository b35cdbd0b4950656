using System;
using System.Runtime.Serialization;

namespace Telmelia.Framework.Core.Math.Tensors
{
    /// <summary>
    /// Direction in space. A matrix applies only its linear part to a vector, never its
    /// translation. Equality is exact, component by component.
    /// </summary>
    [DataContract]
    public struct Vector3D : IEquatable<Vector3D>
    {
        [DataMember]
        public double X { get; set; }

        [DataMember]
        public double Y { get; set; }

        [DataMember]
        public double Z { get; set; }

        public Vector3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary>
        /// A vector in the XY plane.
        /// </summary>
        public Vector3D(double x, double y)
            : this(x, y, 0)
        {
        }

        public static Vector3D ZeroVector { get { return new Vector3D(0, 0, 0); } }

        public static Vector3D UnitVectorX { get { return new Vector3D(1, 0, 0); } }

        public static Vector3D UnitVectorZ { get { return new Vector3D(0, 0, 1); } }

        /// <summary>
        /// Component by index: 0 is X, 1 is Y, 2 is Z.
        /// </summary>
        public double this[byte index]
        {
            get
            {
                switch (index)
                {
                    case 0: return X;
                    case 1: return Y;
                    case 2: return Z;
                    default: throw new ArgumentOutOfRangeException(nameof(index));
                }
            }
        }

        public double Length { get { return System.Math.Sqrt(X * X + Y * Y + Z * Z); } }

        /// <summary>
        /// The zero vector has no direction; its components become NaN.
        /// </summary>
        public Vector3D Normalized
        {
            get
            {
                var length = Length;
                return new Vector3D(X / length, Y / length, Z / length);
            }
        }

        public Vector3D Negated { get { return new Vector3D(-X, -Y, -Z); } }

        public double GetScalarProduct(Vector3D other)
        {
            return X * other.X + Y * other.Y + Z * other.Z;
        }

        public Vector3D GetCrossProduct(Vector3D other)
        {
            return new Vector3D(Y * other.Z - Z * other.Y,
                                Z * other.X - X * other.Z,
                                X * other.Y - Y * other.X);
        }

        public bool Equals(Vector3D other)
        {
            return X.Equals(other.X) && Y.Equals(other.Y) && Z.Equals(other.Z);
        }

        public override bool Equals(object obj)
        {
            return obj is Vector3D && Equals((Vector3D)obj);
        }

        public override int GetHashCode()
        {
            return unchecked((((X.GetHashCode() * 397) ^ Y.GetHashCode()) * 397) ^ Z.GetHashCode());
        }

        public static bool operator ==(Vector3D a, Vector3D b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(Vector3D a, Vector3D b)
        {
            return !a.Equals(b);
        }

        public static Vector3D operator +(Vector3D a, Vector3D b)
        {
            return new Vector3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }

        public static Vector3D operator -(Vector3D a, Vector3D b)
        {
            return new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }

        public static Vector3D operator *(Vector3D a, double factor)
        {
            return new Vector3D(a.X * factor, a.Y * factor, a.Z * factor);
        }

        /// <summary>
        /// Applies the upper 3x3 block only; the translation column is left out.
        /// </summary>
        public static Vector3D operator *(Matrix3D m, Vector3D v)
        {
            return new Vector3D(m[0, 0] * v.X + m[0, 1] * v.Y + m[0, 2] * v.Z,
                                m[1, 0] * v.X + m[1, 1] * v.Y + m[1, 2] * v.Z,
                                m[2, 0] * v.X + m[2, 1] * v.Y + m[2, 2] * v.Z);
        }
    }
}
