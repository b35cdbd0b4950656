using System;

namespace Galmeria.ValueObjects.Common
{
    public sealed partial class Distance
    {
        private const double MInFt = 0.3048;

        public double? GetValueInFt() => _valueInM / MInFt;

        public bool IsZero() => _valueInM.Equals(0d);

        public static Distance operator /(Distance distance, double divisor) => new Distance(distance._valueInM / divisor);

        public static bool operator <(Distance left, Distance right) => left._valueInM < right._valueInM;

        public static bool operator >(Distance left, Distance right) => left._valueInM > right._valueInM;

        public static explicit operator Coordinate(Distance distance) => Coordinate.FromM(distance._valueInM);
    }

    public sealed partial class Coordinate
    {
        public static Coordinate Zero { get; } = new Coordinate(0d);

        public static Coordinate operator -(Coordinate coordinate) => new Coordinate(-coordinate._valueInM);

        public static Coordinate operator /(Coordinate coordinate, double divisor) => new Coordinate(coordinate._valueInM / divisor);
    }

    public sealed partial class Angle
    {
        public static Angle Zero { get; } = new Angle(0d);

        public static Angle Pi { get; } = new Angle(180d);

        public static Angle TwoPi { get; } = new Angle(360d);

        public static Angle FromRadians(double value) => new Angle(value * 180d / Math.PI);

        public static Angle operator -(Angle angle) => new Angle(-angle._valueInDegrees);
    }
}
