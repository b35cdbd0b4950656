/*
 * External server that takes connection-type-changed data and returns a bool marshaled as one
 * byte.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure;

internal interface IConnectionTypeChangedServer : ExternalService.IExternalServer
{
	[return: MarshalAs(UnmanagedType.U1)]
	bool ConnectionTypeChanged(ConnectionTypeChangedServiceData data);
}
