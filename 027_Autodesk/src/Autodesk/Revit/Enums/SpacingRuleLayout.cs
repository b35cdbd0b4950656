/*
 * Lists spacing layouts. Implicit numbering gives 1 to 3, and MinimumSpacing skips 4 to take 5.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Enums
{
	// C# Current : SPACING_RULE_LAYOUT.

	[Guid( "91C1CCA4-67D1-459f-9D27-6A7D57CB01FB" )]
	public enum SpacingRuleLayout
	{
		None = 0,
		FixedDistance,
		FixedNumber,
		MaximumSpacing,
		MinimumSpacing = 5
	}
}
