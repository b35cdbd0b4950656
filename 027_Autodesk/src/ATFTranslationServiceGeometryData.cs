/*
 * Opaque 88-byte native C++ struct declaring one private long field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct ATFTranslationServiceGeometryData
{
	private long data;
}
