/*
 * A cone graphic with separate bottom and top radii, a height, a centre, rotation angles and a
 * colour, built the same way as EBimBox. Move and Transform produce new cones in which only the
 * centre has changed. Equals and GetHashCode use the members' own equality, whereas GetChecksum
 * uses millimetre values, radian angles and the colour checksum.
 */
using System;
using Galmeria.EBimSerializer.Serialize.Extensions;
using Galmeria.Geometry.Objects;
using Galmeria.Utils.Point3d;
using Galmeria.ValueObjects.Common;

namespace Galmeria.EBimSerializer.Serialize.Shapes
{
    [Serializable]
    public sealed class EBimCone : EBimGraphic, IEquatable<EBimCone>
    {
        public EBimCone(
            Distance bottomRadius,
            Distance topRadius,
            Distance height,
            Position3D center,
            RotationAngles rotationAngles,
            Color color)
            : base(rotationAngles)
        {
            // Together with the rotation check in the base constructor, all six constructor
            // arguments must be non-null.
            Guard.ThrowIf.Argument.IsNull(bottomRadius, nameof(bottomRadius));
            Guard.ThrowIf.Argument.IsNull(topRadius, nameof(topRadius));
            Guard.ThrowIf.Argument.IsNull(height, nameof(height));
            Guard.ThrowIf.Argument.IsNull(center, nameof(center));
            Guard.ThrowIf.Argument.IsNull(color, nameof(color));

            BottomRadius = bottomRadius;
            TopRadius = topRadius;
            Height = height;
            Center = center;
            Color = color;
        }
        
        public Distance BottomRadius { get; }
        public Distance TopRadius { get; }
        public Distance Height { get; }
        public Position3D Center { get; }
        public Color Color { get; }

        public override IEBimGraphic Move(Vector3D direction)
        {
            // Offsets the centre by the direction; radii, height, rotation and colour are passed
            // through as they are.
            return new EBimCone(BottomRadius, TopRadius, Height, Center + direction.ToPosition(), RotationAngles, Color);
        }

        public override IEBimGraphic Transform(Matrix3d transformMatrix)
        {
            // The centre is converted to a Point3d, multiplied by the matrix and converted back;
            // the radii, height and RotationAngles keep their values whatever the matrix contains.
            Guard.ThrowIf.Argument.IsNull(transformMatrix, nameof(transformMatrix));
            
            return new EBimCone(
                BottomRadius,
                TopRadius,
                Height,
                (Center.ToPoint3d() * transformMatrix).ToPosition(),
                RotationAngles,
                Color);
        }

        #region Equality

        public bool Equals(EBimCone? other)
        {
            if (other == null) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            // The two radii are compared separately, so swapping bottom and top gives an unequal
            // cone.
            return Equals(BottomRadius, other.BottomRadius) && Equals(TopRadius, other.TopRadius) &&
                   Equals(Height, other.Height) && Equals(Center, other.Center) && Equals(Color, other.Color) && Equals(RotationAngles, other.RotationAngles);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            return obj is EBimCone value && Equals(value);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Same members and order as Equals, so cones that compare equal get equal hash
                // codes.
                var hashCode = (BottomRadius != null ? BottomRadius.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (TopRadius != null ? TopRadius.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Height != null ? Height.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Center != null ? Center.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Color != null ? Color.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (RotationAngles != null ? RotationAngles.GetHashCode() : 0);
                return hashCode;
            }
        }
        
        public override int GetChecksum()
        {
            unchecked
            {
                // Order is: rotation checksum from the base, bottom radius, top radius, height,
                // centre x, y, z in millimetres, then colour; each step is (previous * 397) ^
                // next, so the position of every term affects the result.
                var hashCode = base.GetChecksum();
                hashCode = (hashCode * 397) ^ BottomRadius.GetValueInMm().Value.GetPersistentHashCode();
                hashCode = (hashCode * 397) ^ TopRadius.GetValueInMm().Value.GetPersistentHashCode();
                hashCode = (hashCode * 397) ^ Height.GetValueInMm().Value.GetPersistentHashCode();
                hashCode = (hashCode * 397) ^ Center.X.GetValueInMm().Value.GetPersistentHashCode();
                hashCode = (hashCode * 397) ^ Center.Y.GetValueInMm().Value.GetPersistentHashCode();
                hashCode = (hashCode * 397) ^ Center.Z.GetValueInMm().Value.GetPersistentHashCode();
                hashCode = (hashCode * 397) ^ Color.GetChecksum();
                return hashCode;
            }

        }

        #endregion
    }
}
