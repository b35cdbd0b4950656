/*
 * Lists duct loss methods; the values are sparse (0, 4, 6), not sequential.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA.Enums
{
	// C# Current : Unknown.

	[Guid( "E4F6CA46-B370-4964-BD22-2EA1D32A5CDE" )]
	public enum DuctLossMethodType
	{
		NotDefined = 0,
		SpecificLoss = 4,
		Coefficient = 6
	}
}
