/*
 * Opaque native C++ struct, 320 bytes by StructLayout Size, with no readable members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 320)]
[NativeCppClass]
[UnsafeValueType]
internal struct WallSlantControl
{
    private long data;
}
