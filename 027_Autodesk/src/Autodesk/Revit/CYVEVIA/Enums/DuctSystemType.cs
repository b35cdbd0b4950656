using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA.Enums
{
	/// <summary>
	/// Lists air duct system kinds 0 to 4, plus Fitting at 28 and Global at 29.
	/// </summary>
	[Guid( "F6C03427-CC6A-4265-984F-557F10C8515B" )]
	public enum DuctSystemType
	{
		UndefinedSystemType = 0,
		SupplyAir = 1,
		ReturnAir = 2,
		ExhaustAir = 3,
		OtherAir = 4,
		Fitting = 28,
		Global = 29,
	}
}
