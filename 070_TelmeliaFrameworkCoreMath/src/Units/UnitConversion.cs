/*
 * Converts mass, length and angle values through one base unit per quantity: gram, millimetre and
 * radian. FactorToBaseUnit gives the size of one unit in that base, Factor divides two such sizes,
 * and Convert multiplies the value by Factor with its arguments swapped.
 */
using System;
using System.Linq;

namespace Telmelia.Framework.Core.Math.Units
{
    public static class UnitConversion
    {
        private static double FactorToBaseUnit(MassUnits from)
        {
            switch (from)
            {
                case MassUnits.Gram: return 1;
                case MassUnits.Pound: return 453.59237;
                // Any enum value not listed, such as an integer cast to the enum, throws a plain
                // Exception.
                default: throw new Exception("Invalid unit conversion");
            }
        }

        private static double FactorToBaseUnit(LengthUnits from)
        {
            switch (from)
            {
                case LengthUnits.Millimeter: return 1;
                case LengthUnits.Inch: return 25.4;
                case LengthUnits.Feet: return 304.8;
                default: throw new Exception("Invalid unit conversion");
            }
        }

        private static double FactorToBaseUnit(AngularMeasureUnits from)
        {
            switch (from)
            {
                case AngularMeasureUnits.Radian: return 1;
                case AngularMeasureUnits.Degree: return System.Math.PI / 180;
                default: throw new Exception("Invalid unit conversion");
            }
        }

        public static double Factor(MassUnits from, MassUnits to)
        {
            // Returns base(to) / base(from), the multiplier that turns a value expressed in to
            // into one expressed in from; for example, Factor(Inch, Millimeter) = 1 / 25.4.
            return FactorToBaseUnit(to) / FactorToBaseUnit(from);
        }

        public static double Factor(LengthUnits from, LengthUnits to)
        {
            return FactorToBaseUnit(to) / FactorToBaseUnit(from);
        }

        public static double Factor(AngularMeasureUnits from, AngularMeasureUnits to)
        {
            return FactorToBaseUnit(to) / FactorToBaseUnit(from);
        }

        public static double Convert(MassUnits from, MassUnits to, double value)
        {
            // Swaps the arguments to Factor, so the multiplier is base(from) / base(to):
            // Convert(Inch, Millimeter, 2) = 2 · 25.4 / 1 = 50.8.
            return value * Factor(to, from);
        }

        public static double Convert(LengthUnits from, LengthUnits to, double value)
        {
            return value * Factor(to, from);
        }

        public static double Convert(AngularMeasureUnits from, AngularMeasureUnits to, double value)
        {
            return value * Factor(to, from);
        }
    }
}
