/*
 * Chiller kinds: AirCooled 0 and WaterCooled 1.
 */
namespace Autodesk.Revit.DB.Mechanical;

public enum WaterChillerType
{
	AirCooled,
	WaterCooled
}
