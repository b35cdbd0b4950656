/*
 * Opaque 32-byte native C++ struct declaring one private long field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct ATFBaseExportOptions
{
	private long data;
}
