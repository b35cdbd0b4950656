/*
 * Immutable sphere graphic defined by a radius, a center and a color. Move and Transform return
 * new spheres that change only the center; the radius is kept as given. Equality and GetHashCode
 * cover all three values. GetChecksum builds its value from the millimetre values of the radius
 * and center and from the color checksum.
 */
using System;
using Galmeria.ValueObjects.Common;
using Galmeria.Geometry.Objects;
using Galmeria.EBimSerializer.Serialize.Extensions;
using Galmeria.Utils.Point3d;

namespace Galmeria.EBimSerializer.Serialize.Shapes
{
    [Serializable]
    public sealed class EBimSphere : IEBimGraphic, IChecksumProvider, IEquatable<EBimSphere>
    {
        public EBimSphere(Distance radius, Position3D center, Color color)
        {
            Guard.ThrowIf.Argument.IsNull(radius, nameof(radius));
            Guard.ThrowIf.Argument.IsNull(center, nameof(center));
            Guard.ThrowIf.Argument.IsNull(color, nameof(color));

            Radius = radius;
            Center = center;
            Color = color;
        }

        public Distance Radius { get; }

        public Position3D Center { get; }

        public Color Color { get; }

        public IEBimGraphic Move(Vector3D direction)
        {
            // Only the center shifts; radius and color carry over.
            return new EBimSphere(Radius, Center + direction.ToPosition(), Color);
        }

        public IEBimGraphic Transform(Matrix3d transformMatrix)
        {
            Guard.ThrowIf.Argument.IsNull(transformMatrix, nameof(transformMatrix));

            // Only the center is mapped through the matrix; the radius is copied unchanged even if
            // the matrix scales.
            return new EBimSphere(Radius, (Center.ToPoint3d() * transformMatrix).ToPosition(), Color);
        }

        public bool Equals(EBimSphere other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The static object.Equals is null-tolerant and defers to each value's Equals.
            return Equals(Radius, other.Radius) && Equals(Center, other.Center) && Equals(Color, other.Color);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return obj is EBimSphere && Equals((EBimSphere)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each step multiplies by 397 and XORs in the next field, wrapping on overflow.
                // For example, hashes 1 and 2 give 397 ^ 2 = 399 before the color is mixed in.
                var hashCode = Radius.GetHashCode();
                hashCode = (hashCode * 397) ^ Center.GetHashCode();
                hashCode = (hashCode * 397) ^ Color.GetHashCode();

                return hashCode;
            }
        }

        public int GetChecksum()
        {
            unchecked
            {
                // Radius and center use their millimetre values through
                // DoubleHelper.GetPersistentHashCode, so the checksum depends only on those
                // numbers and the color checksum.
                var hashCode = DoubleHelper.GetPersistentHashCode(Radius.GetValueInMm().Value);
                hashCode = (hashCode * 397) ^ DoubleHelper.GetPersistentHashCode(Center.X.GetValueInMm().Value);
                hashCode = (hashCode * 397) ^ DoubleHelper.GetPersistentHashCode(Center.Y.GetValueInMm().Value);
                hashCode = (hashCode * 397) ^ DoubleHelper.GetPersistentHashCode(Center.Z.GetValueInMm().Value);
                hashCode = (hashCode * 397) ^ Color.GetChecksum();

                return hashCode;
            }
        }
    }
}
