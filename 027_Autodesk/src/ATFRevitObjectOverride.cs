/*
 * Opaque 24-byte native C++ class layout with one private field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct ATFRevitObjectOverride
{
	private long m_data;
}
