/*
 * Analytical system domains: WaterLoop 0, AirSystem 1 and ElectricalSystem 2.
 */
namespace Autodesk.Revit.DB.Mechanical;

public enum AnalyticalSystemDomain
{
	WaterLoop,
	AirSystem,
	ElectricalSystem
}
