namespace Telmelia.Framework.Core.Imaging
{
    /// <summary>
    /// Represents an in-memory image with 32-bit pixels in the
    /// ARGB order.
    /// </summary>
    public class Argb32Image : Disposable, IImage
    {
        /// <summary>
        /// Allocates an image in memory.
        /// </summary>
        /// <param name="width">Image rectangle width.</param>
        /// <param name="height">Image rectangle height.</param>
        public Argb32Image(int width, int height)
        {
            Size = new Size(width, height);
        }

        Argb32[] _data;
        Size _size;

        /// <summary>
        /// Gets or sets the image size.
        /// </summary>
        /// <value>The size of the image.</value>
        /// <remarks>When set, this property
        /// re-allocates the image in memory.</remarks>
        public Size Size
        {
            get
            {
                return _size;
            }
            set
            {
                // Setting the size discards all pixel data and allocates a zero-filled array of
                // width times height pixels.
                _data = new Argb32[value.Width * value.Height];
                _size = value;
            }
        }

        int GetLinearIndex(int row, int column)
        {
            // Rows are stored contiguously with no padding; in a 10-pixel-wide image, row 2 and
            // column 3 map to index 23.
            return row * Size.Width + column;
        }

        /// <summary>
        /// Gets or sets the pixel at specified coordinates.
        /// </summary>
        /// <param name="row">Vertical image coordinate.</param>
        /// <param name="column">Horizontal image coordinate.</param>
        /// <returns>Structure describing the specified pixel.</returns>
        public Argb32 this[int row, int column]
        {
            get
            {
                return _data[GetLinearIndex(row, column)];
            }

            set
            {
                _data[GetLinearIndex(row, column)] = value;
            }
        }

        /// <summary>
        /// Gets the pixel format.
        /// </summary>
        /// <returns>The pixel format.</returns>
        public PixelFormat Format => PixelFormat.Argb32;

        /// <summary>
        /// Gets a value intended for copying to the unmanaged memory.
        /// </summary>
        /// <returns>An object representing the underlying image data.</returns>
        public IImageData GetData()
        {
            // An alignment of 4 equals the pixel size, so rows need no padding.
            return new PinnedImageData(this, _data, 4);
        }
    }
}
