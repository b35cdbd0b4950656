namespace FenraLor.ScandataServices.Sdk.Model
{
    public class StationCalibration
    {
        /// <summary>
        /// Principal Point in Pixel is the pixel coordinate where the optical axis meets the imaging sensor, the focus of the image
        /// </summary>
        public StationPrincipalPoint? PrincipalPointInPixels
        {
            // Principal point and focal length are in pixels, but pixel dimension is in metres.
            get;
            set;
        }
        /// <summary>
        /// Focal Length in Pixel is a measure of how strongly the camera converges or diverges light. For a lens at a fixed focus, a longer focal length corresponds to a narrower angle of view 
        /// and higher magnification, and a shorter focal length to a wider angle of view and lower magnification.
        /// </summary>
        public StationFocalLength? FocalLengthInPixels
        {
            // Multiply by SinglePixelDimensionInMetres to get metres, e.g. 4000 px times 0.000002
            // m gives 0.008 m (8 mm).
            get;
            set;
        }
        /// <summary>
        /// Pixel dimension in metres is the physical size of each pixel on the imaging sensor
        /// </summary>
        public StationPixelDimension? SinglePixelDimensionInMetres
        {
            // A null value here leaves focal length and principal point unusable for metric
            // conversion, though still usable in pixel space.
            get;
            set;
        }
    }
}
