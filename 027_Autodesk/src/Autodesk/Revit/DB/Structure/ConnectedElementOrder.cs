/*
 * Internal ordering modes: None 0, PrimaryElement 1 and FullOrder 2.
 */
namespace Autodesk.Revit.DB.Structure;

internal enum ConnectedElementOrder
{
	None,
	PrimaryElement,
	FullOrder
}
