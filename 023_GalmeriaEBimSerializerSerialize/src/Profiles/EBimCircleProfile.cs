/*
 * Describes a circular profile by a 2D center, a radius and a color. Equality allows a 1 mm
 * tolerance on center and radius, the hash uses only the color, and GetChecksum folds the exact
 * millimetre values and the color checksum into one int.
 */
using System;
using Galmeria.Geometry.Objects;
using Galmeria.ValueObjects.Common;

namespace Galmeria.EBimSerializer.Serialize.Profiles
{
    [Serializable]
    public sealed class EBimCircleProfile : IEBimProfile, IChecksumProvider, IEquatable<EBimCircleProfile>
    {
        public EBimCircleProfile(Position2D center, Distance radius, Color color)
        {
            Guard.ThrowIf.Argument.IsNull(center, nameof(center));
            Guard.ThrowIf.Argument.IsNull(radius, nameof(radius));
            Guard.ThrowIf.Argument.IsNull(color, nameof(color));
            
            Center = center;
            Radius = radius;
            Color = color;
        }

        public Position2D Center { get; }
        public Distance Radius { get; }
        public Color Color { get; }

        public bool Equals(EBimCircleProfile other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;

            // Center and radius are compared with a 1 mm tolerance argument, while the color has
            // to match through its own Equals.
            return Center.Equals(other.Center, Distance.FromMm(1d)) &&
                   Radius.Equals(other.Radius, Distance.FromMm(1d)) &&
                   object.Equals(Color, other.Color);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;

            return obj is EBimCircleProfile other && Equals(other);
        }

        /// <summary>
        /// Equality is tolerant, so this hash uses only the color, and two circles that are equal
        /// within 1 mm always hash the same.
        /// </summary>
        public override int GetHashCode()
        {
            return Color.GetHashCode();
        }

        public int GetChecksum()
        {
            // Each value is hashed from millimetres and folded as h * 397 ^ next, where * binds
            // tighter than ^, and int overflow wraps in an unchecked context. Unlike Equals this
            // has no tolerance, so two profiles that are equal within 1 mm can still give
            // different checksums.
            return ((DoubleHelper.GetPersistentHashCode(Center.X.GetValueInMm().Value) * 397 ^
                     DoubleHelper.GetPersistentHashCode(Center.Y.GetValueInMm().Value)) * 397 ^
                    DoubleHelper.GetPersistentHashCode(Radius.GetValueInMm().Value)) * 397 ^ Color.GetChecksum();
        }
    }
}
