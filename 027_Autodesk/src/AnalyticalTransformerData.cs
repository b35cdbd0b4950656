/*
 * Opaque 184-byte native C++ struct declaring one private long field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 184)]
[NativeCppClass]
internal struct AnalyticalTransformerData
{
	private long data;
}
