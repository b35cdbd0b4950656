namespace Nordator.LogiDll.API.V2.Api
{
    /// <summary>
    /// Defines the elevation drawing formats.
    /// </summary>
    public enum ElevationDataDrawingFormat : byte
    {
        /// <summary>
        /// The enhanced metafile image format (WIN32 environment).
        /// </summary>
        EMF = 0,
        /// <summary>
        /// The portable network image format.
        /// </summary>
        PNG = 1,
        /// <summary>
        /// The JPEG image format.
        /// </summary>
        JPG = 2
    }
}
