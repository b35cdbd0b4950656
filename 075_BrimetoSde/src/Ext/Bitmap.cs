/*
 * Describes an existing pixel buffer by its size, row stride, pixel format and a pointer to its
 * start. It only stores that pointer and never copies or frees the memory.
 */
using System;

namespace Brimeto.Sde.Ext
{
    public sealed class Bitmap
    {
        /// <summary>
        /// Arguments are stored as given, with no range or null checks.
        /// </summary>
        public Bitmap(
                      int width,
                      int height,
                      int stride,
                      PixelFormat format,
                      IntPtr scan0)
        {
            Height = height;
            Width = width;
            PixelFormat = format;
            RawImage = scan0;
            Stride = stride;
        }

        public int Height { get; }
        public int Width { get; }

        public PixelFormat PixelFormat { get; }

        public int Stride { get; }
        public IntPtr RawImage { get; }
    }
}
