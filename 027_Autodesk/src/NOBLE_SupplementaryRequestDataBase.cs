/*
 * Opaque 272-byte native C++ class layout, also carrying the UnsafeValueType attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 272)]
internal struct NOBLE_SupplementaryRequestDataBase
{
	private long m_data;
}
