/*
 * Describes a profile as an ordered list of 2D positions plus a color. Equality, hash code and
 * checksum all walk the positions in order, so the same points in another order count as a
 * different profile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galmeria.Geometry.Objects;

namespace Galmeria.EBimSerializer.Serialize.Profiles
{
    [Serializable]
    public sealed class EBimPolyLineProfile : IEBimProfile, IChecksumProvider, IEquatable<EBimPolyLineProfile>
    {
        public EBimPolyLineProfile(
            IReadOnlyList<Position2D> polyLine, Color color)
        {
            Guard.ThrowIf.Argument.IsNull(polyLine, nameof(polyLine));
            Guard.ThrowIf.Argument.IsNull(color, nameof(color));
            
            // The caller's list is stored by reference, not copied; changing that list later
            // changes this profile's equality and hash.
            PolyLine = polyLine;
            Color = color;
        }

        public IReadOnlyList<Position2D> PolyLine { get; }
        public Color Color { get; }

        public bool Equals(EBimPolyLineProfile other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;

            // SequenceEqual needs the same count and equal positions at every index, using
            // Position2D's own Equals, with no 1 mm tolerance here.
            return PolyLine.SequenceEqual(other.PolyLine) && Color.Equals(other.Color);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;

            return obj is EBimPolyLineProfile other && Equals(other);
        }

        public override int GetHashCode()
        {
            var hashCode = 19;
            // Starting from 19, each position folds in as current * 31 ^ hash; an empty polyline
            // leaves 19, so the result is 7543 ^ the color hash.
            hashCode = PolyLine.Aggregate(hashCode, (current, position) => current * 31 ^ position.GetHashCode());
            return hashCode * 397 ^ Color.GetHashCode();
        }

        public int GetChecksum()
        {
            var checksum = 19;
            // This is the same fold as GetHashCode, but each position contributes the persistent
            // hashes of its X and Y in millimetres, combined with * 397 ^.
            checksum = PolyLine.Aggregate(checksum, (current, position) => current * 31 ^
                (DoubleHelper.GetPersistentHashCode(position.X.GetValueInMm().Value) * 397 ^
                 DoubleHelper.GetPersistentHashCode(position.Y.GetValueInMm().Value)));
            checksum = checksum * 397 ^ Color.GetChecksum();
            return checksum;
        }
    }
}
