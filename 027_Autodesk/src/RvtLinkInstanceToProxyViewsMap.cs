/*
 * Opaque 16-byte native C++ class layout; no members are readable.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct RvtLinkInstanceToProxyViewsMap
{
	private long m_data;
}
