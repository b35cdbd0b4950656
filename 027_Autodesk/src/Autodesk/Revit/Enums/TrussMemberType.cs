/*
 * Classifies truss members like TrussCurveType, but splits web into vertical (3) and diagonal (4).
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Enums
{
	// C# Current : Unknown.

	[Guid( "67567F4C-44A3-40ec-A515-070A34BAE392" )]
	public enum TrussMemberType
	{
		ETK_Unknown		= 0,
		ETK_TrussTopChord	= 1,
		ETK_TrussBottomChord	= 2,
		ETK_TrussVertWeb	= 3,
		ETK_TrussDiagWeb	= 4,
	}
}
