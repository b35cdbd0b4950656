/*
 * Opaque native C++ struct; StructLayout Size keeps it at 16 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _Stl_critical_section
{
    private long data;
}
