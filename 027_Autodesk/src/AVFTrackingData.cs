/*
 * Opaque 48-byte native C++ class layout with no public members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct AVFTrackingData
{
	private long m_data;
}
