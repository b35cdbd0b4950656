/*
 * Opaque 4-byte native C++ class layout backed by one int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct ATFRevitObjectType
{
	private int m_data;
}
