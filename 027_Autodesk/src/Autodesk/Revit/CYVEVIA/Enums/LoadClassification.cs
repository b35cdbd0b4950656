/*
 * Classifies an electrical load as power, lighting or HVAC, with 0 meaning undefined.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA.Enums
{
	// C# Current : LOAD_CLASSIFICATION_CODE.

	[Guid( "E1C52466-3BE6-4f07-8108-E704596394D7" )]
	public enum LoadClassification
	{
		Undefined = 0,
		Power = 1,
		Lighting = 2,
		Hvac = 3
	}
}
