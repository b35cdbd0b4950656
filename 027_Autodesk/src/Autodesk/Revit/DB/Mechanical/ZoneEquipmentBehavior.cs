/*
 * Zone equipment grouping: OnePerSpace 0 or GroupSpaces 1.
 */
namespace Autodesk.Revit.DB.Mechanical;

public enum ZoneEquipmentBehavior
{
	OnePerSpace,
	GroupSpaces
}
