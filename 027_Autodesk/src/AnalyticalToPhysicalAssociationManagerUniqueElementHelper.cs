/*
 * Opaque 16-byte native C++ struct whose only declared field is one long.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AnalyticalToPhysicalAssociationManagerUniqueElementHelper
{
	private long data;
}
