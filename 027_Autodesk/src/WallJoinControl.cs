/*
 * Opaque native C++ struct, 272 bytes by StructLayout Size, with no readable members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 272)]
[NativeCppClass]
[UnsafeValueType]
internal struct WallJoinControl
{
    private long data;
}
