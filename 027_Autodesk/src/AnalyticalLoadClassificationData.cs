/*
 * Opaque 48-byte native C++ class layout exposing no readable data.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct AnalyticalLoadClassificationData
{
	private long m_data;
}
