namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// Image info object model
    /// </summary>
    public class StationImageInfo
    {
        /// <summary>
        /// Size of raw file
        /// </summary>
        public long RawFileSize
        {
            // The raw file size is a long, in bytes going by the name, and is separate from the
            // pixel dimensions.
            get;
            set;
        }
        /// <summary>
        /// Width of original image
        /// </summary>
        public int OriginalWidth
        {
            // These are the dimensions before any resizing; StationTilesetInfo.ResizedWidth and
            // ResizedHeight can be different.
            get;
            set;
        }
        /// <summary>
        /// Height of original image
        /// </summary>
        public int OriginalHeight
        {
            get;
            set;
        }
    }
}
