/*
 * An 8-byte sequential native class holding one pointer-sized field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace az
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct RayIntersectionPickFilter
    {
        private long VPTR;
    }
}
