using System;

namespace Galmeria.ValueObjects.Common
{
    /// <summary>
    /// A plane angle, kept in degrees, the unit the exchange files use.
    /// </summary>
    [Serializable]
    public sealed partial class Angle : IEquatable<Angle>
    {
        private readonly double _valueInDegrees;

        private Angle(double valueInDegrees)
        {
            _valueInDegrees = valueInDegrees;
        }

        public static Angle FromDegrees(double value) => new Angle(value);

        public double? GetValueInDegrees() => _valueInDegrees;

        public double? GetValueInRadians() => _valueInDegrees * Math.PI / 180d;

        public bool Equals(Angle other) => other != null && _valueInDegrees.Equals(other._valueInDegrees);

        public override bool Equals(object obj) => obj is Angle other && Equals(other);

        public override int GetHashCode() => _valueInDegrees.GetHashCode();
    }
}
