namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// Station Focal Length object model
    /// </summary>
    public class StationFocalLength
    {
        /// <summary>
        /// Focal Length X
        /// </summary>
        public double X
        {
            // X and Y are kept separate because pixels need not be square, so the two focal
            // lengths can differ.
            get;
            set;
        }
        /// <summary>
        /// Focal Length Y
        /// </summary>
        public double Y
        {
            get;
            set;
        }
    }
}
