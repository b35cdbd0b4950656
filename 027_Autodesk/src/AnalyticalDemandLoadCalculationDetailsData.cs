/*
 * Opaque 96-byte native C++ class layout; its field stays private.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 96)]
internal struct AnalyticalDemandLoadCalculationDetailsData
{
	private long m_data;
}
