/*
 * Grades a posted error by severity, with implicit values Unknown 0, Fatal 1, Error 2 and Warning
 * 3.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Collections;

namespace Autodesk.Revit.Enums
{
	// C# Current : POSTED_ERROR_TYPE.
	[Guid( "507A371B-9E50-4671-B413-7B11F242DD59" )]
	public enum PostedErrorType
	{
		Unknown,
		Fatal,
		Error,
		Warning,
	}
}
