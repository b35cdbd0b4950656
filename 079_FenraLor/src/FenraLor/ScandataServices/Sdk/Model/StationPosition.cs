namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// Station position object model
    /// </summary>
    public class StationPosition
    {
        /// <summary>
        /// Station x location is defined by its easting in either the default Grid System of the account or the user-defined project Grid Definition.
        /// Distance east of the origin location
        /// </summary>
        public double X
        {
            // Coordinates follow the account grid or the project grid, so positions from different
            // grids are not comparable.
            get;
            set;
        }
        /// <summary>
        /// Station y location is defined by its northing in either the default Grid System of the account or the user-defined project Grid Definition. 
        /// Distance north of the origin location
        /// </summary>
        public double Y
        {
            get;
            set;
        }
        /// <summary>
        /// the verticality of a Station as defined either in the default Grid System of the account or in the user-defined project Grid Definition.
        /// Height above (or below) the vertical datum
        /// </summary>
        public double Z
        {
            // Z can be negative when the point lies below the vertical datum.
            get;
            set;
        }
    }
}
