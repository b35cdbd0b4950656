using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Enums
{
	// C# Current : TEXT_ALIGN_MASK.

	[Guid( "CFA06E36-BCC2-461f-923B-EAA504F623FE" )]
	public enum TextAlignMask
	{
		/// <summary>
		/// 0x1C0 = 0x40|0x80|0x100 and 0xE00 = 0x200|0x400|0x800 from TextAlignFlags.
		/// </summary>
		horzAlignMask			= 0x1C0,	// Horizontal alignment mask.
		vertAlignMask			= 0xE00		// Vertical alignment mask.
	};
}
