/*
 * An immutable RGB colour with an integer transparency, compared by value and able to produce a
 * checksum from its four numbers; EBimBox, EBimCone and ShellEntity fold that checksum into their
 * own.
 */
using System;
using Galmeria.ValueObjects.Common;

namespace Galmeria.EBimSerializer.Serialize
{
    [Serializable]
    public sealed class Color : IEquatable<Color>, IChecksumProvider
    {
        public byte Red { get; }
        public byte Green { get; }
        public byte Blue { get; }
        /// <summary>
        /// Stored as given with no range check, unlike the byte channels, which can only hold 0 to
        /// 255.
        /// </summary>
        public int Transparency { get; }

        public Color(byte red, byte green, byte blue, int transparency)
        {
            Red = red;
            Green = green;
            Blue = blue;
            Transparency = transparency;
        }
        
        public bool Equals(Color? other)
        {
            if (other == null) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            return Red == other.Red && Green == other.Green && Blue == other.Blue &&
                   Transparency == other.Transparency;
        }

        public override bool Equals(object? obj)
        {
            if (obj == null) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            return obj is Color value && Equals(value);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Red.GetHashCode();
                hashCode = (hashCode * 397) ^ Green.GetHashCode();
                hashCode = (hashCode * 397) ^ Blue.GetHashCode();
                hashCode = (hashCode * 397) ^ Transparency;
                return hashCode;
            }
        }

        /// <summary>
        /// Folds the raw channel values with multiply-by-397 and XOR in the order red, green, blue,
        /// transparency; e.g. (1, 2, 3, 0) gives 397^2=399, 399*397=158403, ^3=158400,
        /// *397=62884800, ^0=62884800.
        /// </summary>
        public int GetChecksum()
        {
            unchecked
            {
                int hashCode = Red;
                hashCode = (hashCode * 397) ^ Green;
                hashCode = (hashCode * 397) ^ Blue;
                hashCode = (hashCode * 397) ^ Transparency;
                return hashCode;
            }
        }
    }
}
