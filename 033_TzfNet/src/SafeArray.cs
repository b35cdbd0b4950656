/*
 * Defines filter settings as structs with explicit field offsets, so their byte layout is fixed
 * for raw copying. Each struct puts an Enable byte at offset 0 and its values from offset 8 on,
 * with padding between. The constructors that set defaults are private, so code outside a struct
 * gets all-zero fields from new or default.
 */
using System;
using System.Runtime.InteropServices;

namespace Tzf.Net
{
    [Serializable]
    [StructLayout(LayoutKind.Explicit, Pack = 8)]
    public struct angularFilter
    {

        [FieldOffset(0)]
        public byte Enable;
        [FieldOffset(8)]
        public double BottomAngle;

        angularFilter(double angle = 25.0, byte enable = 1)
        {

            Enable = enable;
            BottomAngle = angle;
        }
    };

    [Serializable]
    [StructLayout(LayoutKind.Explicit, Pack = 8)]
    public struct mixedPixel
    {

        [FieldOffset(0)]
        public byte Enable;
        /// <summary>
        /// The 4-byte uint at offset 8 leaves a gap before the double at offset 16.
        /// </summary>
        [FieldOffset(8)]
        public uint Pixel;
        [FieldOffset(16)]
        public double Angle;


        mixedPixel(uint pixel = 6, double angle = 2.0, byte enable = 1)
        {

            Enable = enable;
            Pixel = pixel;
            Angle = angle;
        }
    };

    [Serializable]
    [StructLayout(LayoutKind.Explicit, Pack = 8)]
    public struct range
    {

        [FieldOffset(0)]
        public byte Enable;
        [FieldOffset(8)]
        public float Min;
        [FieldOffset(16)]
        public float Max;
        range(float min = 0.0f, float max = 1000.0f, byte enable = 1)
        {

            Enable = enable;
            Min = min;
            Max = max;
        }
    };

    [Serializable]
    [StructLayout(LayoutKind.Explicit, Pack = 8)]
    public struct intensity
    {

        [FieldOffset(0)]
        public byte Enable;
        [FieldOffset(8)]
        public float Min;
        [FieldOffset(16)]
        public float Max;
        intensity(float min = 0.0f, float max = 100.0f, byte enable = 1)
        {

            Enable = enable;
            Min = min;
            Max = max;
        }
    };
}
