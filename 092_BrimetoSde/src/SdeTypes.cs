using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Media;
using System.Windows.Media.Media3D;

// These structures must match the SDE API (in SDE_API.h). Look there first for any documentation.

namespace Brimeto.Sde
{
    /// <summary>
    /// Uniquely identifies a point among all scans.
    /// </summary>
    public struct PointId
    {
        /// <summary>
        /// Internal data.
        /// </summary>
        internal SdeOpaquePtr scan;

        /// <summary>
        /// Internal data.
        /// </summary>
        internal long point;

        /// <summary>
        /// Gets the scan that the point belongs to.
        /// </summary>
        public ScanId Scan
        {
            get
            {
                // Wraps the raw handle in a new SdeObject on every read, so two reads give two
                // distinct wrappers over the same handle.
                return new ScanId(new SdeObject(scan));
            }
        }

        /// <summary>
        /// Gets the point identifier.
        /// </summary>
        public long Point
        {
            get
            {
                return this.point;
            }
        }
    };

    /// <summary>
    /// Generic type for the SDE_API handle.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [CLSCompliant(false)]
    public struct SdeOpaquePtr : IEquatable<SdeOpaquePtr>
    {
        /// <summary>
        /// Embedded structure.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16, ArraySubType = UnmanagedType.U1)]
        public byte[]? _;

        /// <summary>
        /// Override <see cref="object.GetHashCode"/>.
        /// </summary>
        /// <returns>The hash of this object.</returns>
        public override int GetHashCode()
        {
            // Values without an array hash to 0. Per arrayequals, two such values are equal to
            // each other but never equal to a value that has an array.
            if (this._ == null)
                return 0;
            int count = 0;
            // Sums the 16 bytes, giving a range of 0 to 4080 (16 × 255). Equal arrays give equal
            // sums, so the hash agrees with Equals. Byte order is ignored, so handles that differ
            // only in order collide. The loop reads 16 bytes, so a shorter array set from managed
            // code throws IndexOutOfRangeException.
            for (int index = 0; index < 16; index++)
                count += this._[index];
            return count;
        }

        /// <summary>
        /// Override <see cref="object.Equals(object)"/>.
        /// </summary>
        /// <param name="other">The object to compare to this one.</param>
        /// <returns>True if the objects are the same (the byte arrays inside them match), otherwise false.</returns>
        public override bool Equals(object? other)
        {
            // Only a boxed SdeOpaquePtr can match. Null or any other type returns false.
            if (other is SdeOpaquePtr)
            {
                SdeOpaquePtr ptr = (SdeOpaquePtr)other;
                return this.Equals(ptr);
            }

            return false;
        }

        /// <summary>
        /// Override <see cref="IEquatable{T}"/>.
        /// </summary>
        /// <param name="other">The object to compare to this one.</param>
        /// <returns>True if the objects are the same (the byte arrays inside them match), otherwise false.</returns>
        public bool Equals(SdeOpaquePtr other)
        {
            return arrayequals(this._, other._);
        }

        /// <summary>
        /// Compares two byte arrays for equality.
        /// </summary>
        /// <param name="a1">Byte array #1.</param>
        /// <param name="a2">Byte array #2.</param>
        /// <returns>True if the two byte arrays are the same.</returns>
        public static bool arrayequals(byte[]? a1, byte[]? a2)
        {
            // Both null, or the same array reference, counts as equal.
            if (a1 == a2)
                return true;
            if (a1 == null || a2 == null)
                return false;
            // Comparison is by content: two handles are equal only when the lengths and every byte
            // match.
            if (a1.Length != a2.Length)
                return false;
            for (int index = 0; index < a1.Length; ++index)
            {
                if ((int)a1[index] != (int)a2[index])
                    return false;
            }

            return true;
        }
    }

    /// <summary>
    /// Three doubles in declaration order, 24 bytes, passed by value to native calls. The field
    /// order and types are the native layout and must not change.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SdeXYZ
    {
        internal double X;
        internal double Y;
        internal double Z;

        internal SdeXYZ(double x, double y, double z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        /// <summary>
        /// Each float widens to double exactly, so no precision is lost.
        /// </summary>
        internal SdeXYZ(float x, float y, float z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }
    }

    /// <summary>
    /// Two-dimension corners.
    /// </summary>
    public readonly struct Sde2DCorners
    {
#pragma warning disable IDE0044 //Add readonly modifier
        /// <summary>
        /// The field order top-left, top-right, bottom-right, bottom-left is the memory layout,
        /// because structs default to sequential. Keep that order.
        /// </summary>
        private readonly SdeXYZ TopLeftCoordinate;
#pragma warning restore IDE0044 //Add readonly modifier
#pragma warning disable IDE0044 //Add readonly modifier
        private readonly SdeXYZ TopRightCoordinate;
#pragma warning restore IDE0044 //Add readonly modifier
#pragma warning disable IDE0044 //Add readonly modifier
        private readonly SdeXYZ BottomRightCoordinate;
#pragma warning restore IDE0044 //Add readonly modifier
#pragma warning disable IDE0044 //Add readonly modifier
        private readonly SdeXYZ BottomLeftCoordinate;
#pragma warning restore IDE0044 //Add readonly modifier

        /// <summary>
        /// Gets the coordinate of the top left corner.
        /// </summary>
        public Point3D TopLeft
        {
            get { return new Point3D { X = this.TopLeftCoordinate.X, Y = this.TopLeftCoordinate.Y, Z = this.TopLeftCoordinate.Z }; }
        }

        /// <summary>
        /// Gets the coordinate of the top right corner.
        /// </summary>
        public Point3D TopRight
        {
            get { return new Point3D { X = this.TopRightCoordinate.X, Y = this.TopRightCoordinate.Y, Z = this.TopRightCoordinate.Z }; }
        }

        /// <summary>
        /// Gets the coordinate of the bottom right corner.
        /// </summary>
        public Point3D BottomRight
        {
            get { return new Point3D { X = this.BottomRightCoordinate.X, Y = this.BottomRightCoordinate.Y, Z = this.BottomRightCoordinate.Z }; }
        }

        /// <summary>
        /// Gets the coordinate of the bottom left corner.
        /// </summary>
        public Point3D BottomLeft
        {
            get { return new Point3D { X = this.BottomLeftCoordinate.X, Y = this.BottomLeftCoordinate.Y, Z = this.BottomLeftCoordinate.Z }; }
        }
    }

    /// <summary>
    /// Three bytes in red, green, blue order. This layout is shared with native code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SdeRGB
    {
        internal byte Red;
        internal byte Green;
        internal byte Blue;

        internal SdeRGB(byte r, byte g, byte b)
        {
            this.Red = r;
            this.Green = g;
            this.Blue = b;
        }
    }

    /// <summary>
    /// Four bytes, red first and alpha last, in native layout order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SdeRGBA
    {
        internal byte Red;
        internal byte Green;
        internal byte Blue;
        internal byte Alpha;

        internal SdeRGBA(byte r, byte g, byte b, byte a)
        {
            this.Red = r;
            this.Green = g;
            this.Blue = b;
            this.Alpha = a;
        }
    }

    /// <summary>
    /// Holds a point from a scan.
    /// </summary>
    public struct SdePointInfo
    {
        /// <summary>
        /// Internal data.
        /// </summary>
        internal SdeXYZ XYZ;

        /// <summary>
        /// Internal data.
        /// </summary>
        internal SdeXYZ normal;

        /// <summary>
        /// Internal data.
        /// </summary>
        internal SdeRGB rgb;

        /// <summary>
        /// Internal data.
        /// </summary>
        internal float Lum;

        /// <summary>
        /// Internal data.
        /// </summary>
        internal SdeOpaquePtr opaque;

        /// <summary>
        /// Gets the coordinates of the point. See sde_pointinfo_GetCoordinates.
        /// </summary>
        public Point3D Coordinates
        {
            get { return new Point3D { X = this.XYZ.X, Y = this.XYZ.Y, Z = this.XYZ.Z }; }
        }

        /// <summary>
        /// Gets the normal vector of the point. See sde_pointinfo_GetNormal.
        /// </summary>
        public Vector3D Normal
        {
            get { return new Vector3D { X = this.normal.X, Y = this.normal.Y, Z = this.normal.Z }; }
        }

        /// <summary>
        /// Gets the RGB color of the point. See sde_pointinfo_GetRGBColor.
        /// </summary>
        public Color Color
        {
            // FromRgb always sets alpha to 255, so the returned colour is fully opaque.
            get { return Color.FromRgb(this.rgb.Red, this.rgb.Green, this.rgb.Blue); }
        }

        /// <summary>
        /// Gets the luminance of the point. See sde_pointinfo_GetLuminance.
        /// </summary>
        public float Luminance
        {
            get { return this.Lum; }
        }

        /// <summary>
        /// Gets the scan that the point belongs to.
        /// </summary>
        public ScanId Scan
        {
            get
            {
                // As with PointId.Scan, every read creates a new wrapper.
                return new ScanId(new SdeObject(this.opaque));
            }
        }
    };

    /// <summary>
    /// Specifies scale factors used to convert from project coordinates to meters.
    /// </summary>
    public class SdeScaleFactors
    {
        /// <summary>
        /// The scale factor for the X axis, used for converting from project coordinates to meters. Defaults to 1.
        /// </summary>
        public double xFactor
        {
            // A factor of 1 leaves the axis unchanged, so a fresh instance applies no scaling on
            // any axis.
            get;
            set;
        } = 1.0;

        /// <summary>
        /// The scale factor for the Y axis, used for converting from project coordinates to meters. Defaults to 1.
        /// </summary>
		public double yFactor
        {
            get;
            set;
        } = 1.0;

        /// <summary>
        /// The scale factor for the Z axis, used for converting from project coordinates to meters. Defaults to 1.
        /// </summary>
		public double zFactor
        {
            get;
            set;
        } = 1.0;
    };

    /// <summary>
    /// Represents a triangular surface in a mesh.
    /// </summary>
    public struct Triangle
    {
        internal SdeXYZ VertexA;
        internal SdeXYZ VertexB;
        internal SdeXYZ VertexC;

        /// <summary>
        /// Create an instance of Triangle({double[9]}).
        /// </summary>
        /// <param name="vertices">The nine vertex coordinates for this triangle.</param>
        public Triangle(IReadOnlyList<double> vertices)
        {
            // Exactly nine values are expected, read as A.X, A.Y, A.Z, B.X and so on up to C.Z.
            // Any other count throws ArgumentException. Example: {0,0,0, 1,0,0, 0,1,0} gives A =
            // (0,0,0), B = (1,0,0), C = (0,1,0).
            if (vertices.Count != 9)
                throw new ArgumentException("SdeTriangle constructor expects 6 vertices.");
            this.VertexA.X = vertices[0];
            this.VertexA.Y = vertices[1];
            this.VertexA.Z = vertices[2];
            this.VertexB.X = vertices[3];
            this.VertexB.Y = vertices[4];
            this.VertexB.Z = vertices[5];
            this.VertexC.X = vertices[6];
            this.VertexC.Y = vertices[7];
            this.VertexC.Z = vertices[8];
        }

        /// <summary>
        /// Create an instance of Triangle({float[9]}).
        /// </summary>
        /// <param name="vertices">The nine vertex coordinates for this triangle.</param>
        public Triangle(IReadOnlyList<float> vertices)
        {
            // Same layout as the double overload, with each float widened to double. A null list
            // throws NullReferenceException at Count.
            if (vertices.Count != 9)
                throw new ArgumentException("SdeTriangle constructor expects 6 vertices.");
            this.VertexA.X = vertices[0];
            this.VertexA.Y = vertices[1];
            this.VertexA.Z = vertices[2];
            this.VertexB.X = vertices[3];
            this.VertexB.Y = vertices[4];
            this.VertexB.Z = vertices[5];
            this.VertexC.X = vertices[6];
            this.VertexC.Y = vertices[7];
            this.VertexC.Z = vertices[8];
        }
    }
}
