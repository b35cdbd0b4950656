/*
 * Fan kinds: ConstantVolume 0 and VariableVolume 1.
 */
namespace Autodesk.Revit.DB.Mechanical;

public enum AirFanType
{
	ConstantVolume,
	VariableVolume
}
