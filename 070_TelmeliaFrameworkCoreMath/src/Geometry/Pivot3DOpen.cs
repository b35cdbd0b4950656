/*
 * A pivot with four independent vectors stored exactly as given, without normalization, so their
 * lengths can carry extents. BoundingBox uses them as edge vectors.
 */
using System;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.Framework.Core.Math.Geometry
{
    public class Pivot3DOpen : IPivotOpen, IEquatable<Pivot3DOpen>
    {
        /// <summary>
        /// Leaves every property at its default.
        /// </summary>
        internal Pivot3DOpen() { }


        public Pivot3DOpen(Point3D location, Vector3D normal, Vector3D tangent, Vector3D orientation)
        {
            Location = location;
            Normal = normal;
            Tangent = tangent;
            Orientation = orientation;
        }

        public Point3D Location { get; set; }

        public Vector3D Normal { get; set; }

        public Vector3D Tangent { get; set; }

        /// <summary>
        /// Settable and independent of Normal and Tangent, unlike Pivot3DNormal's derived
        /// orientation.
        /// </summary>
        public Vector3D Orientation { get; set; }

        /// <summary>
        /// Returns a new pivot with the location and all four vectors multiplied by the matrix, so
        /// their lengths scale with it.
        /// </summary>
        public IPivotOpen Transform(Matrix3D matrix)
        {
            return new Pivot3DOpen(matrix * Location, matrix * Normal, matrix * Tangent, matrix * Orientation);
        }

        /// <summary>
        /// Accepts any IPivotOpen implementation and compares all four members through its
        /// properties.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            IPivotOpen op = obj as IPivotOpen;
            if (op == null)
            {
                return false;
            }
            return Location.Equals(op.Location) && Tangent.Equals(op.Tangent) && Normal.Equals(op.Normal) &&
                Orientation.Equals(op.Orientation);
        }

        public bool Equals(Pivot3DOpen other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return Location.Equals(other.Location) && Normal.Equals(other.Normal) && Tangent.Equals(other.Tangent) &&
                Orientation.Equals(other.Orientation);
        }

        /// <summary>
        /// Hashes the same four members that Equals compares, combined with the factor 397.
        /// </summary>
        public override int GetHashCode()
        {
            return unchecked(((((Location.GetHashCode() * 397) ^ Normal.GetHashCode()) * 397) ^ Tangent.GetHashCode()) * 397) ^ Orientation.GetHashCode();
        }
    }
}
