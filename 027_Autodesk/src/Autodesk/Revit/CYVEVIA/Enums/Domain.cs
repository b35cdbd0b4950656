/*
 * Names a connector's discipline, with 0 meaning undefined and 1 to 3 naming HVAC, electrical and
 * piping.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA.Enums
{
	// C# Current : Domain

	[Guid( "6EE54BD3-C804-4abf-A9FB-0173837E4E4E" )]
	public enum Domain
	{
		DomainHvac = 1,
		DomainElectrical = 2,
		DomainPiping = 3,
		DomainUndefined = 0
	}
}
