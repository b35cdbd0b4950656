/*
 * Three rotation angles about the z, y and x axes, taken and stored in that order, compared by
 * value and able to produce a checksum. Every graphic in Shapes holds one through EBimGraphic,
 * whose checksum starts from this one.
 */
using System;
using Galmeria.ValueObjects.Common;

namespace Galmeria.EBimSerializer.Serialize
{
    [Serializable]
    public sealed class RotationAngles : IEquatable<RotationAngles>, IChecksumProvider
    {
        public RotationAngles(Angle zAxisRotationAngle, Angle yAxisRotationAngle, Angle xAxisRotationAngle)
        {
            // All three angles must be non-null; the constructor order is z, y, x, so callers must
            // not pass the x angle first.
            Guard.ThrowIf.Argument.IsNull(zAxisRotationAngle, nameof(zAxisRotationAngle));
            Guard.ThrowIf.Argument.IsNull(yAxisRotationAngle, nameof(yAxisRotationAngle));
            Guard.ThrowIf.Argument.IsNull(xAxisRotationAngle, nameof(xAxisRotationAngle));

            ZAxisRotationAngle = zAxisRotationAngle;
            YAxisRotationAngle = yAxisRotationAngle;
            XAxisRotationAngle = xAxisRotationAngle;
        }

        public Angle ZAxisRotationAngle { get; }
        public Angle YAxisRotationAngle { get; }
        public Angle XAxisRotationAngle { get; }

        public bool Equals(RotationAngles? other)
        {
            if (other == null) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            // The static object.Equals defers to Angle's own equality after its null checks.
            return Equals(ZAxisRotationAngle, other.ZAxisRotationAngle) &&
                   Equals(YAxisRotationAngle, other.YAxisRotationAngle) &&
                   Equals(XAxisRotationAngle, other.XAxisRotationAngle);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            return obj is RotationAngles value && Equals(value);
        }
        
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (ZAxisRotationAngle != null ? ZAxisRotationAngle.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (YAxisRotationAngle != null ? YAxisRotationAngle.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (XAxisRotationAngle != null ? XAxisRotationAngle.GetHashCode() : 0);
                return hashCode;
            }
        }
        
        public int GetChecksum()
        {
            unchecked
            {
                // Each angle is taken in radians and hashed from its bits, then folded z, y, x
                // with multiply-by-397 and XOR; three zero angles give 0, because each persistent
                // hash of 0 is 0 and 0*397^0 stays 0, while swapping two angles generally changes
                // the result.
                var hashCode = ZAxisRotationAngle.GetValueInRadians().Value.GetPersistentHashCode();
                hashCode = (hashCode * 397) ^ YAxisRotationAngle.GetValueInRadians().Value.GetPersistentHashCode();
                hashCode = (hashCode * 397) ^ XAxisRotationAngle.GetValueInRadians().Value.GetPersistentHashCode();
                return hashCode;
            }
        }
    }
}
