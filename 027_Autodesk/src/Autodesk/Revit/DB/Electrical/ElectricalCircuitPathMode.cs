/*
 * Three circuit path modes, numbered Custom 0 through AllDevices 2.
 */
namespace Autodesk.Revit.DB.Electrical;

public enum ElectricalCircuitPathMode
{
	Custom,
	FarthestDevice,
	AllDevices
}
