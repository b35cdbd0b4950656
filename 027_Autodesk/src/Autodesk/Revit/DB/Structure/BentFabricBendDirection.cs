/*
 * Bend direction for bent fabric: Major 0 or Minor 1.
 */
namespace Autodesk.Revit.DB.Structure;

public enum BentFabricBendDirection
{
	Major,
	Minor
}
