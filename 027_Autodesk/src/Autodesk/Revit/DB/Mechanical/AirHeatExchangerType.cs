/*
 * Heat exchanger kinds: None 0, Enthalpy 1 and Sensible 2.
 */
namespace Autodesk.Revit.DB.Mechanical;

public enum AirHeatExchangerType
{
	None,
	Enthalpy,
	Sensible
}
