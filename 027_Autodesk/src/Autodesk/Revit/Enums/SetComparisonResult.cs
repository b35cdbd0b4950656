/*
 * Reports how two sets relate using bit values. BothEmpty (3) equals LeftEmpty (1) combined with
 * RightEmpty (2), and the other results are single bits up to 64.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Enums
{
	// C# Current : SET_COMPARISON_RESULT.

	[Guid( "6D1E3706-5BF7-4178-B2BF-065D62E0563B" )]
	public enum SetComparisonResult
	{
		LeftEmpty = 1,
		RightEmpty = 2,
		BothEmpty = 3,
		Disjoint = 4,
		Overlap = 8,
		Subset = 16,
		Superset = 32,
		Equal = 64,
	}
}
