/*
 * Gives a flow direction: both ways (0), inward (1) or outward (2).
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA.Enums
{
	// C# Current : Unknown.

	[Guid( "0AE5EE43-959D-4ec9-9C1C-CDEEFA3651FA" )]
	public enum FlowDirectionType
	{
		Bidirectional = 0,
		In = 1,
		Out = 2
	}
}
