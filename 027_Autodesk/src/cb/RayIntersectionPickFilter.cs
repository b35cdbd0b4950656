/*
 * Opaque 8-byte native C++ class layout in cb, one private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace cb
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct RayIntersectionPickFilter
	{
		private long m_data;
	}
}
