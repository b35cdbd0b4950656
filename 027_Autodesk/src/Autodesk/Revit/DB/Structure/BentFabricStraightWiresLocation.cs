/*
 * Side for straight wires: Right 0 or Left 1.
 */
namespace Autodesk.Revit.DB.Structure;

public enum BentFabricStraightWiresLocation
{
	Right,
	Left
}
