using System;

namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// Station Tileset Info object model
    /// </summary>
    public class StationTilesetInfo
    {
        /// <summary>
        /// Url to get the Tileset
        /// </summary>
        public Uri? TilesetUrl
        {
            // TilesetUrl is nullable, and it is null while the tileset is still being built.
            get; set;
        }
        /// <summary>
        /// Width of each tile
        /// </summary>
        public int TileWidth
        {
            // Tile size and resized size are in pixels, so the tiles per row at the top level
            // equal ResizedWidth divided by TileWidth, rounded up; e.g. 8192 / 512 = 16.
            get; set;
        }
        /// <summary>
        /// Height of each tile
        /// </summary>
        public int TileHeight
        {
            get; set;
        }
        /// <summary>
        /// Resized Width of tileset
        /// </summary>
        public int ResizedWidth
        {
            get; set;
        }
        /// <summary>
        /// Resized Height of tileset
        /// </summary>
        public int ResizedHeight
        {
            get; set;
        }
        /// <summary>
        /// Total levels of tileset created
        /// </summary>
        public int Levels
        {
            // The number of levels is given by the service and is not computed or checked against
            // the sizes here.
            get; set;
        }
        /// <summary>
        /// Template for the tileset
        /// </summary>
        public string? TileTemplate
        {
            // The template is a string, and its placeholders are filled in by callers, not by this
            // type.
            get; set;
        }
    }
}
