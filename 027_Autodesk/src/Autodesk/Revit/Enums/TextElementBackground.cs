/*
 * Sets whether a text element's background is opaque (0) or transparent (1).
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Enums
{
	// C# Current : TEXT_ELEM_BACKGROUND.

	[Guid( "4D122BED-CFB1-433f-9A54-933558AA8B88" )]
	public enum TextElementBackground
	{
		TBGR_OPAQUE,
		TBGR_TRANSPARENT,
	}
}
