using System;

namespace Telmelia.Framework.Core.Imaging
{
    /// <summary>
    /// Defines an image.
    /// </summary>
    public interface IImage : IDisposable
    {
        /// <summary>
        /// Gets image size.
        /// </summary>
        /// <value>Size in pixels.</value>
        Size Size { get; }

        /// <summary>
        /// Gets image pixel format.
        /// </summary>
        /// <value>Image pixel format.</value>
        PixelFormat Format { get; }

        /// <summary>
        /// Gets a value intended for copying data from into an unmanaged memory.
        /// </summary>
        /// <remarks>This value must not outlive the image.
        /// </remarks>
        /// <returns>The intended value.</returns>
        IImageData GetData();
    }
}
