/*
 * Opaque 80-byte native C++ class layout flagged with UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 80)]
internal struct SteelModelSaveBackup
{
	private long m_data;
}
