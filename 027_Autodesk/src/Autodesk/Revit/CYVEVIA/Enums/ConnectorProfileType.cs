/*
 * Lists connector cross-section shapes (round, rectangular or oval), with -1 marking an invalid
 * profile.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA.Enums
{
	// C# Current : ConnectorProfileType.

	[Guid( "9E3C967E-8ED0-4dab-8860-02EE39E086E5" )]
	public enum ConnectorProfileType
	{
		RoundProfile = 0,
		RectProfile = 1,
		OvalProfile = 2,
		InvalidProfile = -1
	}
}
