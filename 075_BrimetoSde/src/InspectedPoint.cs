using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    // this structure is passed by value to native code so, if you change its size
    // you need to support other alignments in native code.
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct InspectedPoint
    {
        public readonly double X;
        public readonly double Y;
        public readonly double Z;
        public readonly double NormalX;
        public readonly double NormalY;
        public readonly double NormalZ;
        /// <summary>
        /// The only writable field, where the inspection callback stores the distance.
        /// </summary>
        public double InspectionDistance;
        public readonly byte R;
        public readonly byte G;
        public readonly byte B;
        public readonly byte Luminance;
        /// <summary>
        /// Keeps the record size fixed; it has no value of its own.
        /// </summary>
        public readonly int Reserved;
    }
}
