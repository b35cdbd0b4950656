/*
 * Rotates each 32-bit pixel word left by 8 bits, so its top byte moves to the bottom; the base
 * class is given Argb32 as source and Rgba32 as target.
 */
using System;

namespace Telmelia.Framework.Core.Imaging
{
    public class Argb32ToRgba32ImageConverter : WordImageConverter
    {
        public Argb32ToRgba32ImageConverter() :
            base(PixelFormat.Argb32, PixelFormat.Rgba32)
        {
        }
        protected override unsafe void Convert(ulong* src, ulong* srcend, ulong* dst)
        {
            while (src != srcend)
            {
                // Example: 0x11223344 becomes 0x22334411; in the 64-bit form the masks drop the
                // byte the shift carries from one pixel into the other.
                ulong t = *src;
                *dst = ((t << 8) & 0xffffff00ffffff00UL) |
                    ((t >> 24) & 0x000000ff000000ffUL);
                ++src;
                ++dst;
            }
        }
        protected override unsafe void Convert(uint* src, uint* srcend, uint* dst)
        {
            while (src != srcend)
            {
                uint t = *src;
                *dst = ((t << 8) & 0xffffff00U) |
                    ((t >> 24) & 0x000000ffU);
                ++src;
                ++dst;
            }
        }
    }
}
