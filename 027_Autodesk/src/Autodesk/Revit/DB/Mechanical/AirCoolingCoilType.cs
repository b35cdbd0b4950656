/*
 * Cooling coil kinds: None 0, ChilledWater 1 and DirectExpansion 2.
 */
namespace Autodesk.Revit.DB.Mechanical;

public enum AirCoolingCoilType
{
	None,
	ChilledWater,
	DirectExpansion
}
