/*
 * Distinguishes single-phase (0) from three-phase (1) electrical supply.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA.Enums
{
	// C# Current : Unknown.

	[Guid( "C1FC623F-3439-427d-8A6E-C358058699BE" )]
	public enum ElectricalPhase
	{
		SinglePhase = 0,
		ThreePhase = 1
	}
}
