/*
 * Heating coil kinds, numbered from None 0 to HotWater 3.
 */
namespace Autodesk.Revit.DB.Mechanical;

public enum AirHeatingCoilType
{
	None,
	ElectricResistance,
	Furnace,
	HotWater
}
