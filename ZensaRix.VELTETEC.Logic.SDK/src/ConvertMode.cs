namespace ZensaRix.VELTETEC.Logic.SDK
{
    /// <summary>
    /// Direction of a unit conversion. The host's internal length unit is the foot; the suite's
    /// values are millimetres, lengths in schedules metres. Several names mean the same direction
    /// (the files use them all).
    /// </summary>
    public enum ConvertMode
    {
        /// <summary> Internal feet to metres. </summary>
        FeetToMeters,
        MetersFromInternal,

        /// <summary> Internal feet to millimetres. </summary>
        FeetToMm,
        FeetTomm,
        Feet2Millimeter,
        InternalToMm,
        MillimetersFromInternal,
        MmFromRevit,

        /// <summary> Millimetres to internal feet. </summary>
        MmToInternal,
        MillimetersToInternal,
        RevitFromMm,
        NormalToInternal,
        FromMillimetersToFeets,
        MilliMetersToFeets,
        MetricToInch,
        mmToFeet,
    }
}
