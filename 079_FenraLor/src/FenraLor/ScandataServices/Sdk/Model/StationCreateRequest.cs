using System;

namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// Station Create Request object model
    /// </summary>
    public class StationCreateRequest
    {
        /// <summary>
        /// Name required while creating a station
        /// </summary>
        public string? Name
        {
            // Name and Filename are marked required only in the docs; they are nullable here and
            // nothing in this type checks them.
            get;
            set;
        }
        /// <summary>
        /// Filename required while creating a station(with extension, e.g. XYZ.JPG)
        /// </summary>
        public string? Filename
        {
            // Include the extension (such as .JPG), which the service uses to identify the image
            // file.
            get;
            set;
        }
        /// <summary>
        /// Station Orientation object
        /// </summary>
        public StationOrientation? Orientation
        {
            // Orientation, Position, FOV and Calibration reuse the same types as Station, so a
            // created station's values can be sent back unchanged.
            get;
            set;
        }
        /// <summary>
        /// Station Position object
        /// </summary>
        public StationPosition? Position
        {
            get;
            set;
        }
        /// <summary>
        /// Station Field of View object
        /// </summary>
        public StationFieldOfView? FOV
        {
            get;
            set;
        }
        /// <summary>
        /// Station Calibration object
        /// </summary>
        public StationCalibration? Calibration
        {
            get;
            set;
        }
        /// <summary>
        /// The UTC DateTime when this station was captured
        /// </summary>
        public DateTime? CaptureUtc
        {
            // When null, it is sent as null or left out, depending on the serializer's null
            // handling.
            get;
            set;
        }
    }
}
