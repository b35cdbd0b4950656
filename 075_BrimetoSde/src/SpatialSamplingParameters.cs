namespace Brimeto.Sde
{
    /// <summary>
    /// Defines a spatial sampling parameters for the GIS Query.
    /// </summary>
    public struct SpatialSamplingParameters
    {
        /// <summary>
        ///  Resolution of the cell in meters.
        /// </summary>
        public double ResolutionInMeter { get; set; }
    }
}
