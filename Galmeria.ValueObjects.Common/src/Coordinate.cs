using System;

namespace Galmeria.ValueObjects.Common
{
    /// <summary>
    /// One coordinate of a position, kept in metres like <see cref="Distance"/>.
    /// </summary>
    [Serializable]
    public sealed partial class Coordinate : IEquatable<Coordinate>
    {
        private readonly double _valueInM;

        private Coordinate(double valueInM)
        {
            _valueInM = valueInM;
        }

        public static Coordinate FromM(double value) => new Coordinate(value);

        public double? GetValueInM() => _valueInM;

        public double? GetValueInMm() => _valueInM * Units.MmInM;

        public bool Equals(Coordinate other) => other != null && _valueInM.Equals(other._valueInM);

        public override bool Equals(object obj) => obj is Coordinate other && Equals(other);

        public override int GetHashCode() => _valueInM.GetHashCode();
    }
}
