/*
 * Swaps the lowest byte of each 32-bit pixel word with the byte at bits 16 to 23 and keeps the
 * other two bytes; the base class is given Argb32 as source and Abgr32 as target.
 */
using System;

namespace Telmelia.Framework.Core.Imaging
{
    public sealed class Argb32ToAbgr32ImageConverter : WordImageConverter
    {
        public Argb32ToAbgr32ImageConverter() :
            base(PixelFormat.Argb32, PixelFormat.Abgr32)
        {
        }

        protected override unsafe void Convert(UInt64* src, UInt64* srcend, UInt64* dst)
        {
            while (src != srcend)
            {
                // Each 64-bit word holds two pixels, and the masks repeat per 32-bit half, so bits
                // shifted across the halves are cleared. Example half: 0x11223344 becomes
                // 0x11443322.
                ulong t = *src;
                *dst = (t & 0xff00ff00ff00ff00UL) |
                    ((t >> 16) & 0x000000ff000000ffUL) |
                    ((t << 16) & 0x00ff000000ff0000UL);
                ++src;
                ++dst;
            }
        }

        protected override unsafe void Convert(UInt32* src, UInt32* srcend, UInt32* dst)
        {
            while (src != srcend)
            {
                uint t = *src;
                *dst = (t &  0xff00ff00u) |
                    ((t >> 16) & 0x000000ffu) |
                    ((t << 16) & 0x00ff0000u);
                ++src;
                ++dst;
            }
        }
    }
}
