/*
 * Names a three-phase winding arrangement, Wye (1) or Delta (2), with 0 meaning undefined.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA.Enums
{
	// C# Current : Unknown.

	[Guid( "2E77E716-4237-4f14-AEED-3B04B3CA2245" )]
	public enum ElectricalPhaseConfiguration
	{
		Undefined = 0,
		Wye = 1,
		Delta = 2
	}
}
