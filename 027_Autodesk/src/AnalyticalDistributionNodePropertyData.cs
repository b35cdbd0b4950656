/*
 * Opaque 64-byte native C++ struct declaring one private long field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct AnalyticalDistributionNodePropertyData
{
	private long data;
}
