/*
 * Classifies a curve in a truss as top chord, bottom chord or web, with 0 when it is not a truss
 * curve.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Enums
{
	// C# Current : TRUSSCURVETYPE

	[Guid( "A17FA5F3-C13D-4f41-895B-7971ABE28ACC" )]
	public enum TrussCurveType
	{
		NonTrussCurve = 0,
		TopChord = 1,
		BottomChord = 2,
		Web = 3,
	}
}
