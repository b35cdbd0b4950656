/*
 * Groups units by discipline (common, structural, HVAC, electrical, piping), numbered 0 to 4.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Enums
{
	// C# Current : UNIT_GROUP.

	[Guid( "236C08D7-ACDE-4329-AA0F-B4A49FC6A24C" )]
	public enum UnitGroup
	{
		UG_Common,
		UG_Structural,
		UG_HVAC,
		UG_Electrical,
		UG_Piping,
	}
}
