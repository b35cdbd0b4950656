/*
 * Holds a luminance interval, ordering its two bounds at construction so MinValue never exceeds
 * MaxValue.
 */
using System;

namespace Brimeto.Sde
{
    public class LuminanceRange
    {
        public LuminanceRange(float aMinLuminance, float aMaxLuminance)
        {
            // Arguments (5, 2) yield MinValue 2 and MaxValue 5.
            MinValue = Math.Min(aMinLuminance, aMaxLuminance);
            MaxValue = Math.Max(aMinLuminance, aMaxLuminance);
        }

        public float MinValue { get; private set; }

        public float MaxValue { get; private set; }
    }
}
