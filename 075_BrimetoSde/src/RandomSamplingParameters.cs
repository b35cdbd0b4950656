namespace Brimeto.Sde
{
    /// <summary>
    /// Defines a random sampling parameters for the GIS Query.
    /// </summary>
    public struct RandomSamplingParameters
    {
        /// <summary>
        /// Percentage of the random sampling.
        /// </summary>
        public double Percentage { get; set; }
    }
}
