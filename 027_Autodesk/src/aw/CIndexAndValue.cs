/*
 * Opaque 16-byte native C++ class layout in aw, flagged UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace aw
{
	[UnsafeValueType]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct CIndexAndValue
	{
		private long m_data;
	}
}
