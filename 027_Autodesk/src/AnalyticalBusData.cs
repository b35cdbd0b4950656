/*
 * Opaque 136-byte native C++ struct declaring one private long field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 136)]
[NativeCppClass]
internal struct AnalyticalBusData
{
	private long data;
}
