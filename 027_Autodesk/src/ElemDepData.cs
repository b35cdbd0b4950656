/*
 * Opaque 168-byte native C++ class layout with one private field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 168)]
internal struct ElemDepData
{
	private long m_data;
}
