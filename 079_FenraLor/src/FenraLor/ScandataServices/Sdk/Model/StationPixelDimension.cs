namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// Station Pixel Dimension
    /// </summary>
    public class StationPixelDimension
    {
        /// <summary>
        /// X value of Pixel Dimension
        /// </summary>
        public double X
        {
            // Values are in metres per pixel and are usually very small, e.g. 0.0000015.
            get;
            set;
        }
        /// <summary>
        /// Y value of Pixel Dimension
        /// </summary>
        public double Y
        {
            get;
            set;
        }
    }
}
