using System;

namespace ZensaRix.VELTETEC.Logic.SDK
{
    /// <summary>
    /// Converts lengths between the host's internal feet and metric units.
    /// </summary>
    public static class UnitConverter
    {
        public const double MmPerFoot = 304.8;

        /// <summary> Converts <paramref name="value"/>; without a mode, internal feet to metres. </summary>
        public static double Convert(double value, ConvertMode mode = ConvertMode.FeetToMeters)
        {
            switch (mode)
            {
                case ConvertMode.FeetToMeters:
                    return value * MmPerFoot / 1000.0;
                case ConvertMode.FeetToMm:
                    return value * MmPerFoot;
                default:
                    return value / MmPerFoot;
            }
        }

        /// <summary>
        /// Converts, then rounds to <paramref name="digits"/> decimals (away from zero unless
        /// <paramref name="rounding"/> says otherwise).
        /// </summary>
        public static double ConvertAndRound(double value, ConvertMode mode = ConvertMode.FeetToMeters, MidpointRounding? rounding = null, int digits = 2)
        {
            return Math.Round(Convert(value, mode), digits, rounding ?? MidpointRounding.AwayFromZero);
        }
    }
}
