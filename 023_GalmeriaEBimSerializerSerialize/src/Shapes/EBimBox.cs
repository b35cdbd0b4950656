/*
 * A box graphic given by length, width and height, a centre position, rotation angles and a
 * colour. Move and Transform return new boxes that differ only in their centre, with sizes,
 * rotation and colour carried over unchanged. Equality and GetHashCode compare all six values
 * through their own equality, while GetChecksum builds a value from millimetre lengths, radian
 * angles and the colour's checksum.
 */
using System;
using Galmeria.EBimSerializer.Serialize.Extensions;
using Galmeria.Geometry.Objects;
using Galmeria.ValueObjects.Common;

namespace Galmeria.EBimSerializer.Serialize.Shapes
{
    [Serializable]
    public sealed class EBimBox : EBimGraphic, IEquatable<EBimBox>
    {
        public EBimBox(
            Distance length,
            Distance width,
            Distance height,
            Position3D center,
            RotationAngles rotationAngles,
            Color color)
            : base(rotationAngles)
        {
            // Rotation angles are checked by the base constructor and the other five arguments
            // here, so no member of a constructed box is null.
            Guard.ThrowIf.Argument.IsNull(length, nameof(length));
            Guard.ThrowIf.Argument.IsNull(width, nameof(width));
            Guard.ThrowIf.Argument.IsNull(height, nameof(height));
            Guard.ThrowIf.Argument.IsNull(center, nameof(center));
            Guard.ThrowIf.Argument.IsNull(color, nameof(color));

            Length = length;
            Width = width;
            Height = height;
            Center = center;
            Color = color;
        }
        
        public Distance Length { get; }
        public Distance Width { get; }
        public Distance Height { get; }
        public Position3D Center { get; }
        public Color Color { get; }

        public override IEBimGraphic Move(Vector3D direction)
        {
            // The direction vector is converted to a position and added to the centre; nothing
            // else changes.
            return new EBimBox(Length, Width, Height, Center + direction.ToPosition(), RotationAngles, Color);
        }

        public override IEBimGraphic Transform(Utils.Point3d.Matrix3d transformMatrix)
        {
            // Only the centre point is multiplied by the matrix; the box's sizes and
            // RotationAngles are not touched, so a matrix that rotates or scales leaves them as
            // they were.
            Guard.ThrowIf.Argument.IsNull(transformMatrix, nameof(transformMatrix));
            
            return new EBimBox(
                Length,
                Width,
                Height,
                (Center.ToPoint3d() * transformMatrix).ToPosition(),
                RotationAngles,
                Color);
        }

        #region Equality

        public bool Equals(EBimBox? other)
        {
            if (other == null) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            return Equals(Length, other.Length) && Equals(Width, other.Width) && Equals(Height, other.Height) &&
                   Equals(Center, other.Center) && Equals(Color, other.Color) && Equals(RotationAngles, other.RotationAngles);
        }
        
        public override bool Equals(object? obj)
        {
            if (obj == null) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            return obj is EBimBox value && Equals(value);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Folds length, width, height, centre, colour and rotation in that order with
                // multiply-by-397 and XOR, the same members Equals compares, so equal boxes hash
                // equally.
                var hashCode = (Length != null ? Length.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Width != null ? Width.GetHashCode() : 0);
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
                // Starts from the rotation checksum in EBimGraphic, then folds the three sizes and
                // the centre's x, y and z in millimetres, and finally the colour's checksum;
                // reordering these steps changes every checksum produced.
                var hashCode = base.GetChecksum();
                hashCode = (hashCode * 397) ^ Length.GetValueInMm().Value.GetPersistentHashCode();
                hashCode = (hashCode * 397) ^ Width.GetValueInMm().Value.GetPersistentHashCode();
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
