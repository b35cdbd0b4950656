/*
 * Opaque 216-byte native C++ struct, marked UnsafeValueType, holding one long.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 216)]
[NativeCppClass]
[UnsafeValueType]
internal struct AdvancedGeolocationData
{
	private long data;
}
