namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// Field of View Model
    /// </summary>
    public class StationFieldOfView
    {
        /// <summary>
        /// Relates to the formal "pitch" of the camera
        /// </summary>
        public double MinElevation
        {
            // These are doubles with no range check. The units, degrees or radians, are not stated
            // here, and Min is not enforced to be at most Max.
            get;
            set;
        }
        /// <summary>
        /// Relates to the formal "pitch" of the camera
        /// </summary>
        public double MaxElevation
        {
            get;
            set;
        }
        /// <summary>
        /// Relates to the location of the northing or easting in relation to true north
        /// </summary>
        public double StartAzimuth
        {
            // Start is not enforced to be less than End, so a range that wraps past north, such as
            // 350 to 10, is possible.
            get;
            set;
        }
        /// <summary>
        /// Relates to the location of the northing or easting in relation to true north
        /// </summary>
        public double EndAzimuth
        {
            get;
            set;
        }
    }
}
