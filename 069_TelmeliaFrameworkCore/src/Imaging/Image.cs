using System;
using System.Runtime.InteropServices;

namespace Telmelia.Framework.Core.Imaging
{
    /// <summary>
    /// Represents an in-memory image whose underlying .NET array is
    /// of compatible type.
    /// </summary>
    /// <example><code>
    /// uint[] raw = new uint[320 * 240];
    /// using (var img = new Image(raw, PixelFormat.Argb32, 320, 240)) {}
    /// </code></example>
    /// <example><code>
    /// byte[] raw = ...;
    /// using (var img = new Image(raw, PixelFormat.Gray8, 320, 240)) {}
    /// </code></example>
    public class Image : IImage
    {
        /// <summary>
        /// Wraps a managed array to an image.
        /// </summary>
        /// <param name="data">Array of managed data where
        /// each element represents exactly one image pixel.</param>
        /// <param name="format">Image pixel format.</param>
        /// <param name="width">Image rectangle width.</param>
        /// <param name="height">Image rectangle height.</param>
        /// <param name="alignment">Image alignment, zero means default alignment.</param>
        public Image(
            Array data,
            PixelFormat format,
            int width,
            int height,
            int alignment = 0)
        {
            if (data == null)
                throw new ArgumentNullException("data");

            CheckSize(width, height);
            int pixelSize = CheckFormat(format);
            CheckAlignment(ref alignment, pixelSize);

            int requiredSize = GetSize(width, height, alignment, pixelSize);
            // The available size is measured in bytes from the element type, so a uint array of
            // 320*240 elements provides 307200 bytes.
            int dataSize = Marshal.SizeOf(data.GetType().GetElementType()) * data.Length;
            // An array larger than required is accepted; only a shortfall is rejected.
            if (dataSize < requiredSize)
                throw new ArgumentException(
                    "Size of the given array is not sufficient for the specified image " +
                    string.Format("dimensions. Required: {0}, actual: {1}.", requiredSize, dataSize),
                    "data");

            DataArray = data;
            Format = format;
            Size = new Size(width, height);
            Alignment = alignment;
        }

        /// <summary>
        /// Allocates <code>byte[]</code> array and wrap it to an image.
        /// </summary>
        /// <param name="format">Image pixel format.</param>
        /// <param name="width">Image rectangle width.</param>
        /// <param name="height">Image rectangle height.</param>
        /// <param name="alignment">Image alignment, zero means default alignment.</param>
        public Image(
            PixelFormat format,
            int width,
            int height,
            int alignment = 0)
        {
            CheckSize(width, height);
            int pixelSize = CheckFormat(format);
            CheckAlignment(ref alignment, pixelSize);

            DataArray = new byte[GetSize(width, height, alignment, pixelSize)];
            Format = format;
            Size = new Size(width, height);
            Alignment = alignment;
        }

        /// <summary>
        /// There is nothing to release; the array is only pinned while a PinnedImageData from
        /// GetData is alive.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Gets image size.
        /// </summary>
        /// <value>Size in pixels.</value>
        public Size Size { get; }

        /// <summary>
        /// Gets image pixel format.
        /// </summary>
        /// <value>Image pixel format.</value>
        public PixelFormat Format { get; }

        /// <summary>
        /// Gets image data alignment size.
        /// </summary>
        /// <value>Size of the align operator used to make each image
        /// row fit in DWORD.</value>
        public int Alignment { get; }

        /// <summary>
        /// Gets property, intended in testing purposes, which allows direct access
        /// to the array this instance hosts an image in.
        /// </summary>
        public Array DataArray { get; }

        /// <summary>
        /// For the class documentation see IImage.GetData.
        /// </summary>
        /// <returns>A value intended for copying.</returns>
        public IImageData GetData()
        {
            return new PinnedImageData(this, DataArray, Alignment);
        }

        static void CheckSize(int width, int height)
        {
            // Zero width or height is allowed and yields an image of zero bytes.
            if (width < 0)
                throw new ArgumentOutOfRangeException("width");
            if (height < 0)
                throw new ArgumentOutOfRangeException("height");
        }

        static int CheckFormat(PixelFormat format)
        {
            return GetPixelSize(format);
        }

        static void CheckAlignment(ref int alignment, int pixelSize)
        {
            // Zero selects the pixel size as the alignment, which adds no row padding.
            if (alignment == 0)
                alignment = pixelSize;
            else if (alignment < 0)
                throw new ArgumentOutOfRangeException("alignment");
        }

        /// <summary>
        /// Returns the size of one pixel.
        /// </summary>
        /// <param name="format">Image pixel format.</param>
        /// <returns>Size of one pixel in bytes.</returns>
        public static int GetPixelSize(PixelFormat format)
        {
            switch (format)
            {
                case PixelFormat.Argb32:
                case PixelFormat.Abgr32:
                case PixelFormat.Rgba32:
                case PixelFormat.Bgra32:
                    return 4;
                case PixelFormat.Rgb24:
                    return 3;
                case PixelFormat.Gray8:
                    return 1;
                default:
                    throw new ArgumentException(
                        string.Format("Unrecognized pixel format {0}.", format));
            }
        }

        /// <summary>
        /// Calculates a padding in a row respecting alignment size.
        /// </summary>
        /// <param name="width">Image rectangle width.</param>
        /// <param name="alignment">Image alignment, zero means default alignment.</param>
        /// <param name="pixelSize">Pixel size as <see cref="GetPixelSize"/> returns</param>
        /// <returns>Number of padding bytes at the end of each image row.</returns>
        public static int GetRowPadding(int width, int alignment, int pixelSize)
        {
            // Bytes needed to round a row up to a multiple of alignment; for width 3, Rgb24 and
            // alignment 4, the row of 9 bytes gets 3 bytes of padding. The outer modulo turns a
            // full alignment into zero when the row already fits.
            return (alignment - width * pixelSize % alignment) % alignment;
        }

        /// <summary>
        /// Calculates a row length respecting alignment size.
        /// </summary>
        /// <param name="width">Image rectangle width.</param>
        /// <param name="alignment">Image alignment, zero means default alignment.</param>
        /// <param name="pixelSize">Pixel size as <see cref="GetPixelSize"/> returns</param>
        /// <returns>Number of bytes occupied by each image row.</returns>
        public static int GetRowPitch(int width, int alignment, int pixelSize)
        {
            // For width 3, Rgb24 and alignment 4 this is 9 plus 3, giving 12 bytes.
            return width * pixelSize + GetRowPadding(width, alignment, pixelSize);
        }

        /// <summary>
        /// Calculates a size of array or memory buffer respecting alignment size.
        /// </summary>
        /// <param name="width">Image rectangle width.</param>
        /// <param name="height">Image rectangle height.</param>
        /// <param name="alignment">Image alignment, zero means default alignment.</param>
        /// <param name="pixelSize">Pixel size as <see cref="GetPixelSize"/> returns</param>
        /// <returns>Number of bytes occupied by an image in memory.</returns>
        public static int GetSize(int width, int height, int alignment, int pixelSize)
        {
            // Every row, including the last, carries its padding; 3 by 2 Rgb24 with alignment 4
            // needs 24 bytes. Large dimensions can overflow int.
            return GetRowPitch(width, alignment, pixelSize) * height;
        }
    }
}
