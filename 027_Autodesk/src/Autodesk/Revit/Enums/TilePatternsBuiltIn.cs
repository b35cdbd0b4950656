/*
 * Numbers the built-in tile patterns 1 to 14 inside a generated block.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Enums
{
	// C# Current : TilePatternsBuiltIn

	[Guid( "21492e98-42db-44f3-b05d-f38af6acea64" )]
	public enum TilePatternsBuiltIn
	{
		// ###CODE:GENERATED
		Rectangle= 1,
		Triangle= 2,
		Rhomboid= 3,
		Hexagon= 4,
		/// <summary>
		/// ThirdStep is 6 and HalfStep is 5, and the checkerboards below swap 8 and 9 the same way,
		/// so value order is not list order.
		/// </summary>
		ThirdStep= 6,
		HalfStep= 5,
		TriangleCheckerboard= 7,
		RhomboidCheckerboard= 9,
		RectangleCheckerboard= 8,
		TriangleStep= 10,
		Arrows= 11,
		ZigZag= 12,
		Octagon= 13,
		OctagonRotate= 14,
		// ###CODE:GENERATED
	}
}
