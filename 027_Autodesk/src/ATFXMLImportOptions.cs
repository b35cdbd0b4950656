/*
 * Opaque 176-byte native C++ struct, marked UnsafeValueType, holding one long.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 176)]
[NativeCppClass]
[UnsafeValueType]
internal struct ATFXMLImportOptions
{
	private long data;
}
