/*
 * Opaque 136-byte native C++ class layout; contents are not exposed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 136)]
internal struct NOBLE_InternalSupplementaryRequestData
{
	private long m_data;
}
