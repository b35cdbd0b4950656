namespace Brimeto.Sde
{
    /// <summary>
    /// Scale factors used when exporting files
    /// </summary>
    public class ScaleValues
    {
        /// <summary>
        /// Constructs a ScaleValues class with default value for the x, y, and z scale factors
        /// </summary>
        public ScaleValues()
        {
            // A factor of 1 on each axis leaves exported coordinates unchanged.
            xFactor = 1;
            yFactor = 1;
            zFactor = 1;
        }
        /// <summary>
        /// Constructs a ScaleValues class with specific x, y, and z scale factors
        /// </summary>
        /// <param name="xScale">x scale factor</param>
        /// <param name="yScale">y scale factor</param>
        /// <param name="zScale">z scale factor</param>
        public ScaleValues(double xScale, double yScale, double zScale)
        {
            // Values are stored as given, with no check for zero, negative or NaN factors.
            xFactor = xScale;
            yFactor = yScale;
            zFactor = zScale;
        }

        /// <summary>
        /// Constructs a ScaleValues class from native scale factors
        /// </summary>
        /// <param name="scaleFactors">The x, y and z scale factors</param>
        public ScaleValues(SdeScaleFactors scaleFactors)
        {
            // Copies the native struct field by field, so later changes to that struct do not
            // reach this object.
            xFactor = scaleFactors.xFactor;
            yFactor = scaleFactors.yFactor;
            zFactor = scaleFactors.zFactor;
        }

        /// <summary>
        /// Scale factor for the x axis
        /// </summary>
        public double xFactor { get; }
        /// <summary>
        /// Scale factor for the y axis
        /// </summary>
        public double yFactor { get; }
        /// <summary>
        /// Scale factor for the z axis
        /// </summary>
        public double zFactor { get; }
    }
}
