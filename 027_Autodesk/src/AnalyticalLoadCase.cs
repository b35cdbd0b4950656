/*
 * Opaque 232-byte native C++ struct declaring one private long field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 232)]
[NativeCppClass]
internal struct AnalyticalLoadCase
{
	private long data;
}
