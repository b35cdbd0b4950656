/*
 * Public external server that updates member forces from service data and returns a bool.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure;

public interface IMemberForcesServer : ExternalService.IExternalServer
{
	[return: MarshalAs(UnmanagedType.U1)]
	bool MemberForcesUpdate(MemberForcesServiceData data);
}
