/*
 * Lists connector kinds as combinable bit values: PhysicalConn (3) is EndConn | CurveConn, and
 * NonEndConn (14) is AllConnectorModes (15) without the EndConn bit.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA.Enums
{
	// C# Current : ConnectorType

	[Guid( "4A24A235-D0BF-49fe-BE54-CDD37D791E34" )]
	public enum ConnectorType
	{
		AllConnectorModes = 15,
		NonEndConn = 14,
		PhysicalConn = 3,
		LogicalConn = 4,
		CurveConn = 2,
		EndConn = 1,
		InvalidConnectorType = 0
	}
}
