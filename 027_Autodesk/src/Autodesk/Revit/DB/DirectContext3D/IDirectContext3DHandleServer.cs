/*
 * DirectContext3D server variant that exposes a handle element id and matches handle and instance
 * id pairs.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.DirectContext3D;

internal interface IDirectContext3DHandleServer : IDirectContext3DServer
{
	ElementId GetHandleId();

	[return: MarshalAs(UnmanagedType.U1)]
	bool Match(ElementId handleId, ElementId instanceId);
}
