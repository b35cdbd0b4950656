/*
 * Distinguishes a tap junction (0) from a tee junction (1).
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA.Enums
{
	// C# Current : Unknown.

	[Guid( "F1D96D06-AF93-4a2b-8E50-C683D581504C" )]
	public enum JunctionType
	{
		Tap = 0,
		Tee = 1,
	}
}
