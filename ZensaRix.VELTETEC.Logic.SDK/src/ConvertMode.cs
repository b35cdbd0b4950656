namespace ZensaRix.VELTETEC.Logic.SDK
{
    /// <summary>
    /// Direction of a unit conversion. The host's internal length unit is the foot; the suite's
    /// values are millimetres, lengths in schedules metres. Several names mean the same direction
    /// (the files use them all): they are aliases of the first name of their direction.
    /// </summary>
    public enum ConvertMode
    {
        /// <summary> Internal feet to metres. </summary>
        FeetToMeters,
        MetersFromInternal = FeetToMeters,

        /// <summary> Internal feet to millimetres. </summary>
        FeetToMm,
        FeetTomm = FeetToMm,
        Feet2Millimeter = FeetToMm,
        InternalToMm = FeetToMm,
        MillimetersFromInternal = FeetToMm,
        MmFromRevit = FeetToMm,

        /// <summary> Millimetres to internal feet. </summary>
        MmToInternal,
        MillimetersToInternal = MmToInternal,
        RevitFromMm = MmToInternal,
        NormalToInternal = MmToInternal,
        FromMillimetersToFeets = MmToInternal,
        MilliMetersToFeets = MmToInternal,
        MetricToInch = MmToInternal,
        mmToFeet = MmToInternal,
    }
}
