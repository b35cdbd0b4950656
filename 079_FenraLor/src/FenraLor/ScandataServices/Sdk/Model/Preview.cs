using System;

namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// Preview object model
    /// </summary>
    public class Preview
    {
        /// <summary>
        /// Preview Id
        /// </summary>
        public string? Id
        {
            // Id is a nullable string with no format check, so callers must handle null before
            // using it to look up the preview.
            get;
            set;
        }
        /// <summary>
        /// Last Update TimeStamp in UTC
        /// </summary>
        public string? ModifiedTimestampUtc
        {
            get;
            set;
        }
        /// <summary>
        /// Creation TimeStamp in UTC
        /// </summary>
        public string? CreatedTimestampUtc
        {
            get;
            set;
        }
        /// <summary>
        /// Storage Url to fetch the preview GLB
        /// </summary>
        public Uri? PreviewUrl
        {
            get;
            set;
        }
    }
}
