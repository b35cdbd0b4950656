/*
 * Opaque 104-byte native C++ struct declaring one private long field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 104)]
[NativeCppClass]
internal struct AdvancedNumberingSchemaSettings
{
	private long data;
}
