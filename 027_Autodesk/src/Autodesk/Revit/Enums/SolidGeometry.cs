/*
 * Chooses the solid representation, a polygon mesh (0) or an ACIS solid (1).
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Collections;

namespace Autodesk.Revit.Enums
{
	// C# Current : SOLID_GEOMETRY
	[Guid( "5BA62B01-1E40-4813-A03F-D708FBFC8AB8" )]
	public enum SolidGeometry
	{
		Polymesh,
		ACIS,
	}
}
