/*
 * Packed point record with no padding between fields. Scaled and unscaled coordinates are
 * read-only, while the normal and the colour bytes can be changed.
 */
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EditPoint
    {
        public readonly double X;
        public readonly double Y;
        public readonly double Z;
        public readonly double XUnscaled;
        public readonly double YUnscaled;
        public readonly double ZUnscaled;
        public double NormalX;
        public double NormalY;
        public double NormalZ;
        public byte R;
        public byte G;
        public byte B;
        public byte Luminance;
    }
}
