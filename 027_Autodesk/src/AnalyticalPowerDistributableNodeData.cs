/*
 * Opaque 128-byte native C++ struct declaring one private long field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass]
internal struct AnalyticalPowerDistributableNodeData
{
	private long data;
}
