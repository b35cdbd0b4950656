/*
 * Opaque 56-byte native C++ class layout, marked with UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 56)]
internal struct IncrementalChanges
{
	private long m_data;
}
