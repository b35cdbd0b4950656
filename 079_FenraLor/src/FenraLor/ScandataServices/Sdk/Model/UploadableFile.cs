using System;

namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// Uploadable File object model
    /// </summary>
    public class UploadableFile
    {
        /// <summary>
        /// File Id
        /// </summary>
        public string? Id
        {
            get; set;
        }
        /// <summary>
        /// Filename
        /// </summary>
        public string? Name
        {
            get; set;
        }
        /// <summary>
        /// Timestamp in UTC when file is created
        /// </summary>
        public DateTime CreatedUtc
        {
            // This is a non-nullable DateTime, so a missing value becomes DateTime.MinValue rather
            // than null.
            get; set;
        }
        /// <summary>
        /// Size of the file
        /// </summary>
        public long Size
        {
            // The size is a long, in bytes going by the name, so files larger than 2 GB fit.
            get; set;
        }
        /// <summary>
        /// Url to upload the file
        /// </summary>
        public string? UploadLink
        {
            // UploadLink is a string rather than a Uri, so it is not checked when deserialized.
            get; set;
        }
    }
}
