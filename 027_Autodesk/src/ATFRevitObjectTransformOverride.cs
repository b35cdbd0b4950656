/*
 * Opaque 120-byte native C++ class layout, also flagged with UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 120)]
internal struct ATFRevitObjectTransformOverride
{
	private long m_data;
}
