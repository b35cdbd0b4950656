/*
 * Two load kinds, with EquipmentLoad at 0 and AreaBasedLoad at 1.
 */
namespace Autodesk.Revit.DB.Electrical;

public enum ElectricalLoadType
{
	EquipmentLoad,
	AreaBasedLoad
}
