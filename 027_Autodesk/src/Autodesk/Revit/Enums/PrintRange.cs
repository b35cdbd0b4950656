/*
 * Chooses which range to print, with implicit values 0 to 2.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Enums
{
	// C# Current : PRINT_RANGE.

	[Guid( "4469D3CF-9564-4d4f-9CAE-68AFD31CF553" )]
	public enum PrintRange
	{
		Current,
		Visible,
		Select,
	}
}
