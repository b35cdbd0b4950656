/*
 * Opaque 392-byte native C++ struct, marked UnsafeValueType, holding one long.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 392)]
[NativeCppClass]
[UnsafeValueType]
internal struct AnalyticalSurfaceBase
{
	private long data;
}
