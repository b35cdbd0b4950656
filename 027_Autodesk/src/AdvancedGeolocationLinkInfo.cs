/*
 * Opaque 64-byte native C++ struct, marked UnsafeValueType, holding one double.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
[UnsafeValueType]
internal struct AdvancedGeolocationLinkInfo
{
	private double data;
}
