/*
 * Opaque 424-byte native C++ struct, marked UnsafeValueType, holding one long.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 424)]
[NativeCppClass]
[UnsafeValueType]
internal struct AnalyticalOpening
{
	private long data;
}
