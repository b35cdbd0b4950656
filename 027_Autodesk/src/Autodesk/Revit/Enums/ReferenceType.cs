/*
 * Says whether something is unreferenced, weakly or strongly referenced, as implicit values 0 to
 * 2.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Collections;

namespace Autodesk.Revit.Enums
{
	// C# Current : REFERENCE_TYPE.
	[Guid( "B281496A-E4B3-4a73-9DD6-4570AA0FE4F0" )]
	public enum ReferenceType
	{
		None,
		WeakReference,
		StrongReference,
	}
}
