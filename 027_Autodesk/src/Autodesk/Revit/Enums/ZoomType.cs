/*
 * Chooses between fitting to the page (0) and a zoom setting (1).
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Enums
{
	// C# Current : ZOOM_TYPE.

	[Guid( "29F30AEE-1614-4689-8CB3-4068449AF78B" )]
	public enum ZoomType
	{
		FitToPage,
		Zoom,
	}
}
