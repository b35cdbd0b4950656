/*
 * Opaque 360-byte native C++ struct, marked UnsafeValueType, whose only field is one long.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 360)]
[NativeCppClass]
[UnsafeValueType]
internal struct AnalyticalSurfaceBaseMoveAlongMultiDirControl
{
	private long data;
}
