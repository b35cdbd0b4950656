/*
 * Opaque 432-byte native C++ struct, marked UnsafeValueType, holding one long.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 432)]
[NativeCppClass]
[UnsafeValueType]
internal struct AnalyticalPanel
{
	private long data;
}
