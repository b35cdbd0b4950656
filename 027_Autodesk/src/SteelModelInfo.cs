/*
 * Opaque 152-byte native C++ class layout flagged with UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 152)]
[UnsafeValueType]
internal struct SteelModelInfo
{
	private long m_data;
}
