/*
 * Uses the same 1 to 3 numbering as LoadClassification, but 0 here is Other rather than Undefined.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA.Enums
{
	// C# Current : Unknown.

	[Guid( "38608224-626B-4540-8BDC-0922448755C6" )]
	public enum LoadClassificationType
	{
		Other = 0,
		Power = 1,
		Lighting = 2,
		HVAC = 3
	}
}
