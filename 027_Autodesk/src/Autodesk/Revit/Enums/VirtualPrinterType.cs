/*
 * Names a virtual printer kind: None (0), or Adobe PDF, DWF or XPS writers at 1 to 3.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Collections;

namespace Autodesk.Revit.Enums
{
	// C# Current : VIRTUAL_PRINTER_TYPE.
	[Guid( "0EFE46C0-951D-45d8-B219-0ACD376D0B37" )]
	public enum VirtualPrinterType
	{
		None,
		AdobePDF,
		DWFWriter,
		XPSWriter
	}
}
