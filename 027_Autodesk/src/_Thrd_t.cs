/*
 * Opaque native C++ struct sized at 16 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _Thrd_t
{
    private long data;
}
