/*
 * Opaque 48-byte native C++ struct, marked UnsafeValueType, holding one long.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
[UnsafeValueType]
internal struct AddinCallbackMetrics
{
	private long data;
}
