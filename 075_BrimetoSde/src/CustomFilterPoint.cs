/*
 * Declares the callback that gets a batch of points plus a count for custom filtering and returns
 * Continue or Stop, and the sequential point layout it gets.
 */
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    public delegate SdeCallbackResult CustomFilterDelegate(CustomFilterPoint[] pointList, long count);

    [StructLayout(LayoutKind.Sequential)]
    public struct CustomFilterPoint
    {
        public readonly double X;
        public readonly double Y;
        public readonly double Z;
        public readonly double NormalX;
        public readonly double NormalY;
        public readonly double NormalZ;
        /// <summary>
        /// This is the only field that is not read-only, so it is the one value a callback can set
        /// per point.
        /// </summary>
        public SdeBool IsTrue;
        public readonly byte R;
        public readonly byte G;
        public readonly byte B;
        public readonly byte Luminance;
        public readonly PointId PointId;
    }
}
