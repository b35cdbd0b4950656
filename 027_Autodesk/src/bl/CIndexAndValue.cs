/*
 * Opaque native C++ struct in namespace bl, fixed at 16 bytes by StructLayout Size.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace bl
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    [UnsafeValueType]
    internal struct CIndexAndValue
    {
        private long data;
    }
}
