/*
 * Opaque 360-byte native value type; its lone long field covers eight bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 360)]
internal struct LineLoadMoveAlongMultiDirControl
{
    private long nativeData;
}
