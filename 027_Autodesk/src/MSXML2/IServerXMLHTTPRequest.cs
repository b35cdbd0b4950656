/*
 * Opaque 8-byte value type marked as a native C++ class, with no public members.
 */
using System.Runtime.InteropServices ;
using System.Runtime.CompilerServices ;
using Microsoft.VisualC ;

namespace MSXML2
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[Microsoft.VisualC.MiscellaneousBits(65)]
	[Microsoft.VisualC.DebugInfoInPDB]
	[NativeCppClass]
	unsafe internal struct IServerXMLHTTPRequest		
	{
		/// <summary>
		/// Its entire storage.
		/// </summary>
		long m_nativeData;
	}
}
