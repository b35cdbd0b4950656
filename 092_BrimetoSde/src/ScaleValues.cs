namespace Brimeto.Sde
{
    /// <summary>
    /// The scale value of the exported model.
    /// </summary>
    public class ScaleValues
    {
        /// <summary>
        /// Default constructor of ScaleValues return scales 1.0.
        /// </summary>
        public ScaleValues()
        {
            // A factor of 1.0 on each axis leaves exported data unscaled.
            xFactor = 1.0;
            yFactor = 1.0;
            zFactor = 1.0;
        }

        /// <summary>
        /// ScaleValues constructor that return scale values used to scale exported data.
        /// </summary>
        /// <param name="xScale">The scale applied to the exported data in the x direction.</param>
        /// <param name="yScale">The scale applied to the exported data in the y direction.</param>
        /// <param name="zScale">The scale applied to the exported data in the z direction.</param>
        public ScaleValues(double xScale, double yScale, double zScale)
        {
            // Values are stored as given, with no range check; zero or negative factors reach the
            // native side unchanged.
            xFactor = xScale;
            yFactor = yScale;
            zFactor = zScale;
        }

        /// <summary>
        /// ScaleValues constructor that return scale values used to scale exported data.
        /// </summary>
        /// <param name="scaleFactors">SdeScaleFactors containing the scale values.</param>
        public ScaleValues(SdeScaleFactors scaleFactors)
        {
            // Copies the three factors from the native struct, so later changes to scaleFactors do
            // not affect this object.
            xFactor = scaleFactors.xFactor;
            yFactor = scaleFactors.yFactor;
            zFactor = scaleFactors.zFactor;
        }

        /// <summary>
        /// A value stating the scale applied to the exported data in the x direction.
        /// </summary>
        public double xFactor { get; }

        /// <summary>
        /// A value stating the scale applied to the exported data in the y direction.
        /// </summary>
        public double yFactor { get; }

        /// <summary>
        /// A value stating the scale applied to the exported data in the z direction.
        /// </summary>
        public double zFactor { get; }
    }
}
