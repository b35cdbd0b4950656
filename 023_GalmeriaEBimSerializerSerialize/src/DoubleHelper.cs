/*
 * Hashes a double from its truncated integer part and the upper half of its IEEE 754 bit pattern.
 */
using System.Runtime.InteropServices;

namespace Galmeria.EBimSerializer.Serialize
{
    internal static class DoubleHelper
    {
        /// <summary>
        /// Overlays a double and a long on the same 8 bytes, so reading AsLong yields the double's
        /// raw bits.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        private struct Value
        {
            [FieldOffset(0)]
            public double Source;
            [FieldOffset(0)]
            public long AsLong;
        }

        internal static int GetPersistentHashCode(this double value)
        {
            // Both 0.0 and -0.0 compare equal to 0, so both hash to 0 even though their bits
            // differ.
            if (value == 0)
            {
                return 0;
            }

            long longValue = new Value { Source = value }.AsLong;
            // Example: 1.5 truncates to 1 and its bits 0x3FF8000000000000 have high word
            // 0x3FF80000, giving 0x3FF80001.
            return ((int) value) ^ ((int) (longValue >> 32));
        }
    }
}
