/*
 * Picks a text note leader shape, straight or arc, each in an _L and an _R form, with values 0 to
 * 3.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Enums
{
	// C# Current : TEXT_NOTE_LEADER_TYPES.

	[Guid( "3E78C10B-64A5-4443-8613-B8873BF74A21" )]
	public enum TextNoteLeaderTypes
	{
		TNLT_STRAIGHT_L,
		TNLT_STRAIGHT_R,
		TNLT_ARC_L,
		TNLT_ARC_R,
	}
}
