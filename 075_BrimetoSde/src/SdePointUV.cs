/*
 * Internal sequential pair of doubles holding U and V coordinates for interop.
 */
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct SdePointUV
    {
        internal double U;
        internal double V;
    }
}
