/*
 * Chooses where property overrides apply: by entity, by layer, or on a new layer.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Collections;

namespace Autodesk.Revit.Enums
{
	// C# Current : PROP_OVERRIDE_MODE.
	[Guid( "D1B98627-ADE8-4600-9837-CD7AF47AD6DC" )]
	public enum PropOverrideMode
	{
		ByEntity,
		ByLayer,
		NewLayer,
	}
}
