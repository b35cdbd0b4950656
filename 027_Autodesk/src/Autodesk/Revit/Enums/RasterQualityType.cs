/*
 * Raster quality levels carry explicit numbers, rising from 72 for Low to 600 for Presentation.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Collections;

namespace Autodesk.Revit.Enums
{
	// C# Current : RASTER_QUALITY_TYPE.
	[Guid( "18C0EC81-9668-4470-AFAC-FCBF5A7A2E06" )]
	public enum RasterQualityType
	{
		Low = 72,
		Medium = 150,
		High = 300,

		Presentation = 600,
	}
}
