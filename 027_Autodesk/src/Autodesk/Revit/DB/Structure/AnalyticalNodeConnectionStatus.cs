/*
 * Node connection status: Unconnected 0 or Connected 1.
 */
namespace Autodesk.Revit.DB.Structure;

public enum AnalyticalNodeConnectionStatus
{
	Unconnected,
	Connected
}
