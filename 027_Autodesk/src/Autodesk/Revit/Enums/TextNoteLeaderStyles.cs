using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Enums
{
	// C# Current : TEXT_NOTE_LEADER_STYLES.
	[Guid( "833F6457-88E4-48c5-B740-0186CE7E295C" )]
	public enum TextNoteLeaderStyles
	{
		/// <summary>
		/// Sequential 0 to 3, not bit flags: LCS_TWO_SEG_LINE equals the other two ORed.
		/// </summary>
		LCS_NONE				= 0,
		LCS_ONE_SEG_LINE		= 0x1,	// 1-segment straight leader with no arrowhead.
		LCS_ONE_SEG_ARC			= 0x2,	// 1-segment arc leader with no arrowhead.
		LCS_TWO_SEG_LINE		= 0x3	// 2-segment straight leader with no arrowhead.
	};
}
