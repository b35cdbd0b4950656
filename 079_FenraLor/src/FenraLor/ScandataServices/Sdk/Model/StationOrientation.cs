namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// Station Orientation object model
    /// </summary>
    public class StationOrientation
    {
        /// <summary>
        /// Relates to where the northing or easting was ending
        /// </summary>
        public double Yaw
        {
            // All three angles are doubles with no unit or range given here; RotationOrder decides
            // how they combine.
            get;
            set;
        }
        /// <summary>
        /// Formal "tilt" of the camera to the ground
        /// </summary>
        public double Pitch
        {
            get;
            set;
        }
        /// <summary>
        /// Total rotation of the camera x/yaw/pitch rotation order
        /// </summary>
        public double Roll
        {
            get;
            set;
        }
        /// <summary>
        /// Order that the X/Yaw/Pitch rotation happened in the camera
        /// </summary>
        public string? RotationOrder
        {
            // This is a free-form string, so applying Yaw, Pitch and Roll in a different order
            // gives a different pose.
            get;
            set;
        }
    }
}
