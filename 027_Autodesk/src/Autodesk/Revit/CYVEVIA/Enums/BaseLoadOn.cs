/*
 * Lists where a base load comes from; -1 selects a default, and the final member counts the three
 * non-negative choices.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA.Enums
{
	// C# Current : Unknown.

	[Guid( "9463CF2C-9D70-46cb-8A97-712F6BDBD5D8" )]
	public enum BaseLoadOn
	{
		kUseDefaultLoad = -1,
		kUseEnteredLoad = 0,
		kUseCalculatedLoad = 1,
		kUseActualLoad = 2,
		kNoOfBaseLoadOnMethods = 3
	}
}
