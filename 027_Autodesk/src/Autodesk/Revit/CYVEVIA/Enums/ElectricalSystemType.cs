/*
 * Lists electrical system kinds with fixed, non-contiguous values: 0 undefined, 5, 6 and 9 to 14,
 * then balanced and unbalanced power at 30 and 31.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA.Enums
{
	// C# Current : ELECTRIC_SYSTEM_TYPE.

	[Guid( "FC906532-BAA2-40a1-AACD-1B11ED8A01B5" )]
	public enum ElectricalSystemType
	{
		UndefinedSystemType = 0,
		Data = 5,
		PowerCircuit = 6,
		Telephone = 9,
		Security = 10,
		FireAlarm = 11,
		NurseCall = 12,
		Controls = 13,
		Communication = 14,
		PowerBalanced = 30,
		PowerUnBalanced = 31
	}

}
