namespace Telmelia.Framework.Core.Imaging
{
    public static class Uint32Color
    {
        #region Bit operations

        public static uint Create(byte c0, byte c1, byte c2, byte c3)
        {
            // c0 is the most significant byte; Create(0x12, 0x34, 0x56, 0x78) gives 0x12345678.
            return (uint)c0 << 24 | (uint)c1 << 16 | (uint)c2 << 8 | c3;
        }

        public static byte GetComponent0(uint color)
        {
            return (byte)(color >> 24);
        }

        public static byte GetComponent1(uint color)
        {
            return (byte)(color >> 16);
        }

        public static byte GetComponent2(uint color)
        {
            return (byte)(color >> 8);
        }

        public static byte GetComponent3(uint color)
        {
            return (byte)color;
        }

        public static void SetComponent0(ref uint color, byte value)
        {
            // The mask clears only the target byte before the new value is ored into it.
            color = color & 0x00ff_ffff | (uint)value << 24;
        }

        public static void SetComponent1(ref uint color, byte value)
        {
            color = color & 0xff00_ffff | (uint)value << 16;
        }

        public static void SetComponent2(ref uint color, byte value)
        {
            color = color & 0xffff_00ff | (uint)value << 8;
        }

        public static void SetComponent3(ref uint color, byte value)
        {
            color = color & 0xffff_ff00 | value;
        }

        #endregion

        #region Mixing colors

        /// <summary>
        /// Creates a color by mixing specified colors with
        /// specified <code>alpha</code>.
        /// </summary>
        /// <param name="color0">First (left) color.</param>
        /// <param name="color1">Other (right) color.</param>
        /// <param name="alpha">Alpha value between 0.0f and 1.0f, inclusive.
        /// If this value is outside this range, the returned color will
        /// be exactly equal to <code>color0</code> if <code>alpha</code>
        /// is less or equal to 0.0f; if it is greater or equal to 1.0f
        /// the color will be exactly equal to <code>color1</code>.
        /// </param>
        /// <returns>Mixed color if <paramref name="alpha"/> is
        /// in range [0.0f, 1.0f] or an exactly <paramref name="color0"/>
        /// if <paramref name="alpha"/> is less or equal 0.0f or it is
        /// <paramref name="color1"/> if <paramref name="alpha"/> is
        /// greater than or equal to 1.0f.
        /// </returns>
        public static uint Lerp(uint color0, uint color1, float alpha)
        {
            if (alpha <= 0.0f)
                return color0;

            // The float maps to a fixed-point weight in 0 to 255, where 256 would stand for 1.0;
            // 0.5 becomes 128.
            if (alpha < 1.0f)
                return Lerp(color0, color1, (uint)(alpha * 0x100));

            return color1;
        }

        /// <summary>
        /// Creates a color by mixing specified colors with
        /// specified <code>alpha</code>.
        /// </summary>
        /// <param name="color0">First (left) color.</param>
        /// <param name="color1">Other (right) color.</param>
        /// <param name="alpha">Alpha value between 0.0f and 1.0f, inclusive.</param>
        /// <returns>Mixed color of <paramref name="color0"/> and
        /// <paramref name="color1"/>.
        /// </returns>
        public static uint LerpUnclamped(uint color0, uint color1, float alpha)
        {
            // Alpha is not clamped; values outside 0 to 1 give weights that overflow the packed
            // per-channel arithmetic.
            return Lerp(color0, color1, (uint)(alpha * 0x100));
        }

        /// <summary>
        /// Creates a color by mixing specified colors with
        /// specified <code>alpha</code>.
        /// </summary>
        /// <param name="color0">First (left) color.</param>
        /// <param name="color1">Other (right) color.</param>
        /// <param name="alpha">Alpha value between 0 and 255, inclusive.</param>
        /// <returns>Mixed color of <paramref name="color0"/> and
        /// <paramref name="color1"/>.
        /// </returns>
        public static uint Lerp(uint color0, uint color1, byte alpha)
        {
            var alpha2 = (uint)alpha;
            // Maps 0 to 255 onto 0 to 256 so that 255 selects color1 exactly: 255 becomes 256, 127
            // stays 127 and 128 becomes 129.
            alpha2 += alpha2 >> 7;
            return Lerp(color0, color1, alpha2);
        }

        /// <summary>
        /// Creates a color by mixing specified colors with
        /// specified <code>alpha</code>.
        /// </summary>
        /// <param name="color0">First (left) color.</param>
        /// <param name="color1">Other (right) color.</param>
        /// <param name="alpha">Alpha value between 0.0f and 1.0f, inclusive.
        /// </param>
        /// <returns>Mixed color if <paramref name="alpha"/> is
        /// in range [0.0f, 1.0f], an exactly <paramref name="color0"/>
        /// if <paramref name="alpha"/> is less or equal 0.0f
        /// or it is <paramref name="color1"/> if
        /// <paramref name="alpha"/> is greater or equal to 1.0f.
        /// </returns>
        public static uint Smoothstep(uint color0, uint color1, float alpha)
        {
            return LerpUnclamped(color0, color1, Smoothstep(alpha));
        }

        /// <summary>
        /// Creates a color by mixing specified colors with
        /// specified <code>alpha</code>.
        /// </summary>
        /// <param name="color0">Frist (left) color.</param>
        /// <param name="color1">Other (right) color.</param>
        /// <param name="alpha">Alpha value.</param>
        /// <returns>Mixed color of <paramref name="color0"/> and
        /// <paramref name="color1"/>.
        /// </returns>
        public static uint SmoothstepUnclamped(uint color0, uint color1, float alpha)
        {
            return LerpUnclamped(color0, color1, SmoothstepUnclamped(alpha));
        }

        #region Private methods

        static uint Lerp(uint color0, uint color1, uint alpha)
        {
            // Channels are processed two at a time, bytes 0 and 2 in one word and bytes 1 and 3 in
            // another, so that each product has 8 free bits above it before the shift.
            const uint mask0 = 0x00ff_00ff;
            const uint mask1 = 0xff00_ff00;

            var oc0 = color0 & mask0;
            var os0 = color0 & mask1;
            var oc1 = color1 & mask0;
            var os1 = color1 & mask1;
            var alpha0 = 0x100 - alpha;

            var res0 = alpha0 * oc0 + alpha * oc1 >> 8 & mask0;
            // The high channels are shifted down first so their products fit in 32 bits, and the
            // mask then keeps the top 8 bits of each 16-bit product, which already sit in place.
            var res1 = alpha0 * (os0 >> 8) + alpha * (os1 >> 8) & mask1;
            return res0 | res1;
        }

        static float SmoothstepUnclamped(float t)
        {
            // The cubic 3t² − 2t³ is 0 at 0 and 1 at 1 with zero slope at both ends; 0.5 maps to
            // 0.5 and 0.25 to 0.15625.
            return t * t * (3.0f - 2.0f * t);
        }

        static float Smoothstep(float t)
        {
            if (t <= 0.0f)
                return 0.0f;
            if (t < 1.0f)
                return SmoothstepUnclamped(t);
            return 1.0f;
        }

        #endregion

        #endregion
    }
}
