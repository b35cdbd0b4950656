/*
 * Opaque 16-byte native C++ class layout with private storage only.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ParentAtomMapX
{
	private long m_data;
}
