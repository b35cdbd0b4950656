/*
 * Lists the conditioning states of a space, numbered 0 to 5. NoOfConditionTypes = 6 gives their
 * count.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA.Enums
{
	// C# Current : Unknown.

	[Guid( "9951AB18-54C2-4028-A2B3-AA5E3F44AFE3" )]
	public enum ConditionType
	{
		Heated = 0,
		Cooled = 1,
		HeatedAndCooled = 2,
		Unconditioned = 3,
		Vented = 4,
		NaturallyVentedOnly = 5,
		NoOfConditionTypes = 6
	}
}
