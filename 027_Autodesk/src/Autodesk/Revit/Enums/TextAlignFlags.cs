using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Enums
{
	// C# Current : TEXT_ALIGN_FLAGS.

	[Guid( "DD4A7361-0586-4aca-BFD0-1FA631159747" )]
	public enum TextAlignFlags
	{
		/// <summary>
		/// Horizontal flags use bits 6 to 8 and vertical bits 9 to 11, so one of each can be ORed.
		/// </summary>
		TEF_ALIGN_LEFT			= 0x0040,	// Align left.
		TEF_ALIGN_CENTER		= 0x0080,	// Align center.
		TEF_ALIGN_RIGHT			= 0x0100,	// Align right.

		TEF_ALIGN_TOP			= 0x0200,	// Align top.
		TEF_ALIGN_MIDDLE		= 0x0400,	// Align middle.
		TEF_ALIGN_BOTTOM		= 0x0800	// Align bottom.
	};
}
