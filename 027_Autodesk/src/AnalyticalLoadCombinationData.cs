/*
 * Opaque 40-byte native C++ struct declaring one private long field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct AnalyticalLoadCombinationData
{
	private long data;
}
