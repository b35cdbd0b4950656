/*
 * Sets a tag's orientation, horizontal (0) or vertical (1).
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Enums
{
	// C# Current : TAG_ORIENTATION.

	[Guid( "ED69E725-AD50-4644-ADCD-87428D81235E" )]
	public enum TagOrientation
	{
		TAG_HORIZONTAL,
		TAG_VERTICAL,
	}
}
