/*
 * Internal provider queried for the available structural connection types and, through a shared
 * type-info data object, each type's info, code checking status and visibility, each with a
 * one-byte bool result.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure;

internal interface IStructuralConnectionsProvider
{
	[return: MarshalAs(UnmanagedType.U1)]
	bool GetAvailableConnectionTypes(StructuralConnectionsProviderData data);

	[return: MarshalAs(UnmanagedType.U1)]
	bool GetTypeInfo(StructuralConnectionTypeInfoData data);

	[return: MarshalAs(UnmanagedType.U1)]
	bool GetTypeCodeCheckingStatus(StructuralConnectionTypeInfoData data);

	[return: MarshalAs(UnmanagedType.U1)]
	bool GetConnectionTypeVisibility(StructuralConnectionTypeInfoData data);
}
