using System;

namespace Galmeria.ValueObjects.Common
{
    /// <summary>
    /// A length. It is kept in metres, the unit the exchange files use, so a value read back in
    /// metres is the one it was made from.
    /// </summary>
    [Serializable]
    public sealed partial class Distance : IEquatable<Distance>
    {
        private readonly double _valueInM;

        private Distance(double valueInM)
        {
            _valueInM = valueInM;
        }

        public static Distance FromM(double value) => new Distance(value);

        public static Distance FromMm(double value) => new Distance(value / Units.MmInM);

        public double? GetValueInM() => _valueInM;

        public double? GetValueInMm() => _valueInM * Units.MmInM;

        /// <summary>
        /// True when the two lengths differ by no more than the tolerance.
        /// </summary>
        public bool Equals(Distance other, Distance tolerance)
        {
            return other != null && Math.Abs(_valueInM - other._valueInM) <= tolerance._valueInM;
        }

        public bool Equals(Distance other) => other != null && _valueInM.Equals(other._valueInM);

        public override bool Equals(object obj) => obj is Distance other && Equals(other);

        public override int GetHashCode() => _valueInM.GetHashCode();
    }
}
