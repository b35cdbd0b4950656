/*
 * Water loop kinds, numbered from Undefined 0 to VRF 4.
 */
namespace Autodesk.Revit.DB.Mechanical;

public enum WaterLoopType
{
	Undefined,
	ChilledWater,
	CondenserWater,
	HotWater,
	VRF
}
