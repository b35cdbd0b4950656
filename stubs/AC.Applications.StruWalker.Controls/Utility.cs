// Stands in for the review-file library's quantities (AC.Shared.Utility): a length, area and volume
// held in millimetres (mm, mm², mm³), made from a double by an explicit cast.
using System.Globalization;

namespace AC.Shared.Utility
{
    public struct Length
    {
        public Length(double millimeters)
        {
            Millimeters = millimeters;
        }

        public double Millimeters { get; }

        public static explicit operator Length(double millimeters)
        {
            return new Length(millimeters);
        }

        public override string ToString()
        {
            return Millimeters.ToString("R", CultureInfo.InvariantCulture);
        }
    }

    public struct Area
    {
        public Area(double squareMillimeters)
        {
            SquareMillimeters = squareMillimeters;
        }

        public double SquareMillimeters { get; }

        public static explicit operator Area(double squareMillimeters)
        {
            return new Area(squareMillimeters);
        }

        public override string ToString()
        {
            return SquareMillimeters.ToString("R", CultureInfo.InvariantCulture);
        }
    }

    public struct Volume
    {
        public Volume(double cubicMillimeters)
        {
            CubicMillimeters = cubicMillimeters;
        }

        public double CubicMillimeters { get; }

        public static explicit operator Volume(double cubicMillimeters)
        {
            return new Volume(cubicMillimeters);
        }

        public override string ToString()
        {
            return CubicMillimeters.ToString("R", CultureInfo.InvariantCulture);
        }
    }
}
