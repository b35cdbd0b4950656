/*
 * Holds three double coordinates, used as the type of IConnector.Origin, and exposes the class to
 * COM through an AutoDual interface.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Geometry
{
	// C# Current : XYZ.

	[Guid( "57DCD1DC-D725-49b3-B04A-879FA927FA80" )]
	[ClassInterfaceAttribute( ClassInterfaceType.AutoDual )]
	public class XYZ
	{
		double m_x;
		double m_y;
		double m_z;
	};
}
