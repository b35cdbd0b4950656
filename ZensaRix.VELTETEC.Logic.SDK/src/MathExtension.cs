namespace ZensaRix.VELTETEC.Logic.SDK
{
    /// <summary>
    /// Length conversions as extensions of double.
    /// </summary>
    public static class MathExtension
    {
        public static double MmToFeet(this double millimeters) => UnitConverter.Convert(millimeters, ConvertMode.MmToInternal);

        public static double FeetToMm(this double feet) => UnitConverter.Convert(feet, ConvertMode.FeetToMm);

        public static double FeetToM(this double feet) => UnitConverter.Convert(feet, ConvertMode.FeetToMeters);

        public static double Convert(this double value, ConvertMode mode) => UnitConverter.Convert(value, mode);
    }
}
