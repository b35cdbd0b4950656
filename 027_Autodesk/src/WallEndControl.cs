/*
 * Opaque native C++ struct whose StructLayout Size pins it at 256 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 256)]
[NativeCppClass]
[UnsafeValueType]
internal struct WallEndControl
{
    private long data;
}
