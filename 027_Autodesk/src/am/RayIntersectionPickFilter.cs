/*
 * Opaque native C++ struct in namespace am, fixed at 8 bytes by StructLayout Size.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace am
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct RayIntersectionPickFilter
    {
        private long data;
    }
}
