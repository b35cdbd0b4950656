using System;

namespace Telmelia.Framework.Core.Imaging
{
    /// <summary>
    /// Provides access to data of an image.
    /// </summary>
    public interface IImageData : IDisposable
    {
        /// <summary>
        /// Gets the image this instance represents the data of.
        /// </summary>
        IImage Image { get; }

        /// <summary>
        /// Gets the pointer to image data.
        /// </summary>
        /// <remarks>The pointer is valid only until instance is disposed.</remarks>
        IntPtr Pointer { get; }

        /// <summary>
        /// Gets the alignment of each row.
        /// </summary>
        int Alignment { get; }
    }
}
