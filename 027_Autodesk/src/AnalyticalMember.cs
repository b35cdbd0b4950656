/*
 * Opaque 304-byte native C++ struct declaring one private long field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 304)]
[NativeCppClass]
internal struct AnalyticalMember
{
	private long data;
}
