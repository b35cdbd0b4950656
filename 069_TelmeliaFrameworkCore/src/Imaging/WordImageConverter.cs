using System;

namespace Telmelia.Framework.Core.Imaging
{
    /// <summary>
    /// Converter of 32-bit pixels: a row is converted two pixels per 64-bit word, an odd last
    /// pixel on its own.
    /// </summary>
    public abstract class WordImageConverter : ImageConverter
    {
        protected WordImageConverter(PixelFormat sourceFormat, PixelFormat targetFormat) :
            base(sourceFormat, targetFormat)
        {
        }

        protected sealed override unsafe void Convert(IntPtr src, IntPtr dst, int count)
        {
            UInt64* src64 = (UInt64*)(void*)src;
            UInt64* dst64 = (UInt64*)(void*)dst;
            int words = count / 2;
            Convert(src64, src64 + words, dst64);

            if (count % 2 == 1)
            {
                UInt32* src32 = (UInt32*)(void*)src + (count - 1);
                UInt32* dst32 = (UInt32*)(void*)dst + (count - 1);
                Convert(src32, src32 + 1, dst32);
            }
        }

        protected abstract unsafe void Convert(UInt64* src, UInt64* srcend, UInt64* dst);

        protected abstract unsafe void Convert(UInt32* src, UInt32* srcend, UInt32* dst);
    }
}
