/*
 * A pivot whose normal and tangent are always stored normalized, and whose orientation is computed
 * on demand rather than stored.
 */
using System;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.Framework.Core.Math.Geometry
{
    public class Pivot3DNormal : IPivotNormal, IEquatable<Pivot3DNormal>
    {
        /// <summary>
        /// These fields hold the normalized values; set them through the properties so the
        /// normalization runs.
        /// </summary>
        private Vector3D _normal;
        private Vector3D _tangent;

        /// <summary>
        /// Leaves the location and both vectors at their defaults.
        /// </summary>
        internal Pivot3DNormal() { }


        public Pivot3DNormal(Point3D location, Vector3D normal, Vector3D tangent)
        {
            Location = location;
            Normal = normal;
            Tangent = tangent;
        }

        public Point3D Location { get; set; }

        public Vector3D Normal
        {
            get { return _normal; }
            set { _normal = value.Normalized; }
        }

        public Vector3D Tangent
        {
            get { return _tangent; }
            set { _tangent = value.Normalized; }
        }

        /// <summary>
        /// Computed as the normalized Normal × Tangent: normal (0,0,1) with tangent (1,0,0) gives
        /// (0,1,0). The tangent is not made perpendicular to the normal.
        /// </summary>
        public Vector3D Orientation
        {
            get { return (_normal.GetCrossProduct(_tangent)).Normalized; }
        }

        /// <summary>
        /// The constructor normalizes again, so a scaling matrix moves the location but leaves the
        /// vectors at unit length.
        /// </summary>
        public IPivotNormal Transform(Matrix3D matrix)
        {
            return new Pivot3DNormal(matrix * Location, matrix * Normal, matrix * Tangent);
        }

        /// <summary>
        /// Accepts any IPivotNormal implementation and compares location, tangent and normal
        /// through its properties.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            IPivotNormal op = obj as IPivotNormal;
            if (op == null)
            {
                return false;
            }
            return Location.Equals(op.Location) && Tangent.Equals(op.Tangent) && Normal.Equals(op.Normal);
        }

        public bool Equals(Pivot3DNormal other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return _normal.Equals(other._normal) && _tangent.Equals(other._tangent) && Location.Equals(other.Location);
        }

        /// <summary>
        /// Hashes the same three values that both Equals overloads compare.
        /// </summary>
        public override int GetHashCode()
        {
            return unchecked((((_normal.GetHashCode() * 397) ^ _tangent.GetHashCode()) * 397) ^ Location.GetHashCode());
        }
    }
}
