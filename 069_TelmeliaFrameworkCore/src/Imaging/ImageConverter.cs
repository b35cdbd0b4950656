/*
 * Base for pixel format converters: the constructor fixes the source and target formats and their
 * pixel sizes. Every public Convert overload ends in the pointer-based one, which walks the image
 * row by row at each side's own pitch and hands each row to the abstract per-row Convert.
 * Overloads taking images or image data check format, size and alignment first and keep data
 * handles open only during the conversion. Create picks a concrete converter for a format pair.
 */
using System;

namespace Telmelia.Framework.Core.Imaging
{
    public abstract class ImageConverter
    {
        /// <summary>
        /// Returns the source format of this converter.
        /// </summary>
        public PixelFormat SourceFormat
        {
            get;
            private set;
        }
        /// <summary>
        /// Returns the source pixel size in bytes.
        /// </summary>
        public int SourcePixelSize
        {
            get;
            private set;
        }
        /// <summary>
        /// Returns the target format of this converter.
        /// </summary>
        public PixelFormat TargetFormat
        {
            get;
            private set;
        }
        /// <summary>
        /// Returns the target pixel size in bytes.
        /// </summary>
        public int TargetPixelSize
        {
            get;
            private set;
        }
        /// <summary>
        /// Defaults to true; when false, each later pointer-based Convert on this instance swaps
        /// the source bytes in place before converting and back afterwards, so the source buffer
        /// must be writable.
        /// </summary>
        public bool IsSameEndianAsCpu
        {
            get;
            set;
        } = true;

        /// <summary>
        /// Pixel sizes are looked up once here, and the setters are private, so formats and sizes
        /// stay fixed for the life of the converter.
        /// </summary>
        protected ImageConverter(PixelFormat sourceFormat, PixelFormat targetFormat)
        {
            this.SourceFormat = sourceFormat;
            this.SourcePixelSize = Image.GetPixelSize(this.SourceFormat);
            this.TargetFormat = targetFormat;
            this.TargetPixelSize = Image.GetPixelSize(this.TargetFormat);
        }

        /// <summary>
        /// Pitches are computed separately, so the two sides may pad rows differently; row y starts
        /// at src + y*srcPitch and dst + y*dstPitch, and only width pixels per row go to the row
        /// converter.
        /// </summary>
        public void Convert(IntPtr src, int width, int height, int srcAlignment, IntPtr dst, int dstAlignment = 0)
        {
            CheckTargetAlignment(ref dstAlignment);

            int srcPitch = Image.GetRowPitch(width, srcAlignment, this.SourcePixelSize);
            int dstPitch = Image.GetRowPitch(width, dstAlignment, this.TargetPixelSize);
            // Counts pixels only; the byte swap below runs row by row at the source pitch, so it
            // reaches no row padding.
            int count = width*height;

            // The second swap pass restores the source to its original byte order; the destination
            // is never swapped.
            if (!IsSameEndianAsCpu)
                for (int y = 0; y < height; ++y)
                    this.ChangeEndian(src + y * srcPitch, width);

            for (int y = 0; y < height; ++y)
                Convert(src + y * srcPitch, dst + y * dstPitch, width);

            if (!IsSameEndianAsCpu)
                for (int y = 0; y < height; ++y)
                    this.ChangeEndian(src + y * srcPitch, width);
        }

        public Image Convert(IntPtr src, int width, int height, int srcAlignment, int dstAlignment = 0)
        {
            CheckTargetAlignment(ref dstAlignment);
            // The alignment is resolved before the Image is built, so a zero argument gives the
            // new image TargetPixelSize alignment and the inner call sees that same value.
            var result = new Image(TargetFormat, width, height, dstAlignment);
            // The data handle is disposed once all rows are written, before the image is returned.
            using (var dstData = result.GetData())
                this.Convert(src, width, height, srcAlignment, dstData.Pointer, dstAlignment);
            return result;
        }

        public void Convert(IImage src, IntPtr dst, int dstAlignment = 0)
        {
            using (var srcData = src.GetData())
                Convert(srcData, dst, dstAlignment);
        }

        public void Convert(IImageData src, IntPtr dst, int dstAlignment = 0)
        {
            CheckSourceFormat(src.Image);
            // The source pitch is computed from the alignment the source data reports, not from a
            // caller value.
            Convert(src.Pointer, src.Image.Size.Width, src.Image.Size.Height, src.Alignment, dst, dstAlignment);
        }

        public IImage Convert(IImage src, int dstAlignment = 0)
        {
            // Returning inside the using still disposes the source handle; the result is a new
            // Image, not a view of the source.
            using (var srcData = src.GetData())
                return Convert(srcData, dstAlignment);
        }

        public IImage Convert(IImageData src, int dstAlignment = 0)
        {
            CheckSourceFormat(src.Image);
            CheckTargetAlignment(ref dstAlignment);
            return Convert(src.Pointer, src.Image.Size.Width, src.Image.Size.Height, src.Alignment, dstAlignment);
        }

        public void Convert(IImage src, IImage dst)
        {
            // Both handles stay open for the whole conversion; the nested usings dispose the
            // target handle first.
            using (var srcData = src.GetData())
                using (var dstData = dst.GetData())
                    Convert(srcData, dstData);
        }

        /// <summary>
        /// Formats and sizes are checked before any pixel is written. The target is written with
        /// the target data's own alignment.
        /// </summary>
        public void Convert(IImageData src, IImageData dst)
        {
            CheckSourceFormat(src.Image);
            CheckTargetFormat(dst.Image);
            CheckSize(src.Image, dst.Image);
            this.Convert(src, dst.Pointer, dst.Alignment);
        }

        private void CheckSourceFormat(IImage image)
        {
            if (image.Format != this.SourceFormat)
                throw new ArgumentException(string.Format("Incorrect source format. Expected: {0}, actual: {1}.",
                                                          this.SourceFormat, image.Format));
        }

        private void CheckTargetFormat(IImage image)
        {
            if (image.Format != this.TargetFormat)
                throw new ArgumentException(string.Format("Incorrect target format. Expected: {0}, actual: {1}.",
                                                          this.TargetFormat, image.Format));
        }

        private void CheckSize(IImage src, IImage dst)
        {
            if (src.Size.Width != dst.Size.Width || src.Size.Height != dst.Size.Height)
                throw new ArgumentException("Source and target image must be of equal size.");
        }

        /// <summary>
        /// Resolves the alignment in place: 0 becomes TargetPixelSize, a positive value is kept,
        /// and a negative one throws ArgumentOutOfRangeException.
        /// </summary>
        private void CheckTargetAlignment(ref int dstAlignment)
        {
            if (dstAlignment == 0)
                dstAlignment = this.TargetPixelSize;
            else if (dstAlignment < 0)
                throw new ArgumentOutOfRangeException("dstAlignment", "Target alignment cannot be negative.");
        }

        /// <summary>
        /// Only three pairs are supported: Argb32 to Abgr32, Argb32 to Rgba32 and Rgba32 to Bgra32;
        /// any other pair, including a format paired with itself, reaches the
        /// NotSupportedException. Each call returns a new instance, so IsSameEndianAsCpu set on one
        /// converter does not affect another.
        /// </summary>
        public static ImageConverter Create(PixelFormat sourceFormat, PixelFormat targetFormat)
        {
            switch (sourceFormat)
            {
                case PixelFormat.Argb32:
                    switch (targetFormat)
                    {
                        case PixelFormat.Abgr32:
                            return new Argb32ToAbgr32ImageConverter();
                        case PixelFormat.Rgba32:
                            return new Argb32ToRgba32ImageConverter();
                        default:
                            break;
                    }
                    break;
                case PixelFormat.Rgba32:
                    switch (targetFormat)
                    {
                        case PixelFormat.Bgra32:
                            return new Rgba32ToBgra32ImageConverter();
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            throw new NotSupportedException(string.Format("An image converter from {0} to {1} is not available.", sourceFormat, targetFormat));
        }

        /// <summary>
        /// Reverses the four bytes of each of count 32-bit words in place, so 0x11223344 becomes
        /// 0x44332211; each pixel is treated as one 32-bit word, whatever the pixel size.
        /// </summary>
        private unsafe void ChangeEndian(IntPtr src, int count)
        {
            const UInt32 r1 = 0x000000ffU;
            const UInt32 r2 = 0x0000ff00U;
            const UInt32 r3 = 0x00ff0000U;
            const UInt32 r4 = 0xff000000U;

            if (IntPtr.Size == 4)
            {
                UInt32* _src = (UInt32*)(void*)src;
                for (int i = 0; i < count; i++)
                    _src[i] = ((_src[i] & r1) << 24) |
                              ((_src[i] & r2) << 8) |
                              ((_src[i] & r3) >> 8) |
                              ((_src[i] & r4) >> 24);
            }
            else if (IntPtr.Size == 8)
            {
                UInt32* _src32 = (UInt32*)(void*)src;
                UInt64* _src64 = (UInt64*)(void*)src;
                bool hadOdd = false;
                // An odd count leaves one word without a partner, so _src32 is moved to that last
                // word, which is swapped alone after the loop. Example: count 5 swaps words 0 to 3
                // as two 64-bit steps, then word 4.
                if (count % 2 == 1)
                {
                    hadOdd = true;
                    _src32 = &_src32[count - 1];
                    --count;
                }
                count /= 2;

                // Each mask repeats its 32-bit form in both halves, so every shift keeps bytes
                // inside their own half and the two words are reversed independently.
                const UInt64 s1 = ((UInt64)r1 << 32) | r1;
                const UInt64 s2 = ((UInt64)r2 << 32) | r2;
                const UInt64 s3 = ((UInt64)r3 << 32) | r3;
                const UInt64 s4 = ((UInt64)r4 << 32) | r4;

                for (int i = 0; i < count; i++)
                    _src64[i] = ((_src64[i] & s1) << 24) |
                              ((_src64[i] & s2) << 8) |
                              ((_src64[i] & s3) >> 8) |
                              ((_src64[i] & s4) >> 24);

                if (hadOdd)
                    *_src32 = ((*_src32 & r1) << 24) |
                              ((*_src32 & r2) << 8) |
                              ((*_src32 & r3) >> 8) |
                              ((*_src32 & r4) >> 24);
            }
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Converts one row of count pixels from src to dst; the pointer-based Convert calls it
        /// once per row with pointers to each row's start.
        /// </summary>
        protected abstract void Convert(IntPtr src, IntPtr dst, int count);
    }
}
