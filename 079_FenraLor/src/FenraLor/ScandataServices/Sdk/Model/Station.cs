using System;

namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// Station object model
    /// </summary>
    public class Station
    {
        /// <summary>
        /// Station Id
        /// </summary>
        public string? Id
        {
            // Every member of Station is nullable, so a partly filled response deserializes
            // without error; check each nested object for null before reading its fields.
            get; set;
        }
        /// <summary>
        /// Station Name
        /// </summary>
        public string? Name
        {
            get; set;
        }
        /// <summary>
        /// Station Tileset status
        /// </summary>
        public string? Status
        {
            // Status is a free-form string rather than an enum, so an unknown status value from
            // the service still deserializes.
            get; set;
        }
        /// <summary>
        /// Field of View object
        /// </summary>
        public StationFieldOfView? FOV
        {
            get; set;
        }
        /// <summary>
        /// Station Position object
        /// </summary>
        public StationPosition? Position
        {
            get; set;
        }
        /// <summary>
        /// Station Orientation object
        /// </summary>
        public StationOrientation? Orientation
        {
            get; set;
        }
        /// <summary>
        /// Station ImageInfo object
        /// </summary>
        public StationImageInfo? ImageInfo
        {
            get; set;
        }
        /// <summary>
        /// Station TilesetInfo object
        /// </summary>
        public StationTilesetInfo? TilesetInfo
        {
            // TilesetInfo may be null while Status shows that the tileset is not ready yet, so
            // check both.
            get; set;
        }
        /// <summary>
        /// Station Calibration object
        /// </summary>
        public StationCalibration? Calibration
        {
            get; set;
        }
        /// <summary>
        /// The UTC DateTime when this station was captured
        /// </summary>
        public DateTime? CaptureUtc
        {
            // This is nullable, so a missing capture time stays null instead of becoming
            // DateTime.MinValue. Its Kind is set by the JSON settings.
            get; set;
        }
    }
}
