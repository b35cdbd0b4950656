/*
 * Opaque 24-byte native C++ struct whose only declared field is one long.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct ATFRevitConsumerGeometryTypeConversionPriorities
{
	private long data;
}
