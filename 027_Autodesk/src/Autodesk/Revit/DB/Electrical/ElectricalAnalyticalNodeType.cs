/*
 * Five analytical node kinds, numbered 0 (PowerSource) through 4 (EquipmentLoad).
 */
namespace Autodesk.Revit.DB.Electrical;

public enum ElectricalAnalyticalNodeType
{
	PowerSource,
	Bus,
	Transformer,
	TransferSwitch,
	EquipmentLoad
}
