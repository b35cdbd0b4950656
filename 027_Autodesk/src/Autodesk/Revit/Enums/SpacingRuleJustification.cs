/*
 * Sets how spacing is justified. The values 2, 4 and 5 are explicit and not sequential.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Enums
{
	// C# Current : SPACING_RULE_JUSTIFICATION.

	[Guid( "eda85705-2eed-4d6b-a9e4-2f960e722135" )]
	public enum SpacingRuleJustification
	{
		Center = 2,
		Beginning = 4,
		End = 5,
	}
}
