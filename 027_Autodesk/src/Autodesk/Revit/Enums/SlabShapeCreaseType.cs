/*
 * Tags a slab shape crease as boundary, user drawn or automatic, with Invalid as 0.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Collections;

namespace Autodesk.Revit.Enums
{
	// C# Current : SLAB_SHAPE_CREASE_TYPE.
	[Guid( "8CFEAC45-7282-4e7e-AEEF-A3E10707F278" )]
	public enum SlabShapeCreaseType
	{
		Invalid,
		Boundary,
		UserDrawn,
		Auto,
	}
}
