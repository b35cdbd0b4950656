namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// Station Principal Point Model
    /// </summary>
    public class StationPrincipalPoint
    {
        /// <summary>
        /// Pixel Coordinate where the optical axis meets the imaging sensor in X-direction
        /// </summary>
        public double X
        {
            // This is measured in pixels on the original image, so it does not scale with the
            // tileset's resized size.
            get;
            set;
        }
        /// <summary>
        /// Pixel Coordinate where the optical axis meets the imaging sensor in Y-direction
        /// </summary>
        public double Y
        {
            get;
            set;
        }
    }
}
