using System;

namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// Tileset object model
    /// </summary>
    public class Tileset
    {
        /// <summary>
        /// Tileset Id
        /// </summary>
        public string? Id
        {
            get;
            set;
        }
        /// <summary>
        /// Tileset Format
        /// </summary>
        public string? Format
        {
            // Format, FormatVersion and Status are free-form strings, so new values from the
            // service deserialize without any code change.
            get;
            set;
        }
        /// <summary>
        /// Tileset FormatVersion
        /// </summary>
        public string? FormatVersion
        {
            get;
            set;
        }
        /// <summary>
        /// Tileset Status
        /// </summary>
        public string? Status
        {
            get;
            set;
        }
        /// <summary>
        /// RootUrl to fetch top level Tileset content. This will image containing highest resized content
        /// </summary>
        public Uri? RootUrl
        {
            // RootUrl is nullable and may be missing until Status shows the tileset is ready.
            get;
            set;
        }
    }
}
