/*
 * Exposes UnitConversion.Factor as extension methods, with the receiver as from. For example,
 * LengthUnits.Millimeter.Factor(LengthUnits.Inch) is 25.4, the multiplier that turns an inch value
 * into millimetres.
 */
namespace Telmelia.Framework.Core.Math.Units
{
    public static class UnitExtensions
    {
        public static double Factor(this MassUnits present, MassUnits needed)
        {
            return UnitConversion.Factor(present, needed);
        }

        public static double Factor(this LengthUnits present, LengthUnits needed)
        {
            return UnitConversion.Factor(present, needed);
        }

        public static double Factor(this AngularMeasureUnits present, AngularMeasureUnits needed)
        {
            return UnitConversion.Factor(present, needed);
        }
    }
}
