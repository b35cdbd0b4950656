/*
 * Opaque 32-byte native C++ class layout holding only private data.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct ATFRevitObjectStylesOverride
{
	private long m_data;
}
