/*
 * Opaque 224-byte native C++ struct declaring one private long field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 224)]
[NativeCppClass]
internal struct AXMImportOptions
{
	private long data;
}
