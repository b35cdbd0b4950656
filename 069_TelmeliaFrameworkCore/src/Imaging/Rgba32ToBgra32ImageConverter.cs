/*
 * Swaps the byte at bits 8 to 15 with the byte at bits 24 to 31 of each 32-bit pixel word and
 * keeps bits 0 to 7 and 16 to 23; the base class is given Rgba32 as source and Bgra32 as target.
 */
using System;

namespace Telmelia.Framework.Core.Imaging
{
    public sealed class Rgba32ToBgra32ImageConverter : WordImageConverter
    {
        public Rgba32ToBgra32ImageConverter() :
            base(PixelFormat.Rgba32, PixelFormat.Bgra32)
        {
        }

        protected override unsafe void Convert(UInt64* src, UInt64* srcend, UInt64* dst)
        {
            // The loop stops only when src equals srcend, so srcend must lie a whole number of
            // words after src; dst advances in step. Example: 0x11223344 becomes 0x33221144.
            while (src != srcend)
            {
                ulong t = *src;
                *dst = (t & 0x00ff00ff00ff00ffUL) |
                    ((t >> 16) & 0x0000ff000000ff00UL) |
                    ((t << 16) & 0xff000000ff000000UL);
                ++src;
                ++dst;
            }
        }

        protected override unsafe void Convert(UInt32* src, UInt32* srcend, UInt32* dst)
        {
            while (src != srcend)
            {
                uint t = *src;
                *dst = (t &  0x00ff00ffu) |
                    ((t >> 16) & 0x0000ff00u) |
                    ((t << 16) & 0xff000000u);
                ++src;
                ++dst;
            }
        }
    }
}
