/*
 * Chooses how occupancy is given: head count (0), area per person (1), or default values (-1).
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA.Enums
{
	// C# Current : Unknown.

	[Guid( "ADA4FF50-C5CA-43e2-AD49-AF4FCD87B56E" )]
	public enum OccupancyUnit
	{
		UseDefaultValues = -1,
		NumberOfPeople = 0,
		AreaPerPerson = 1
	}
}
