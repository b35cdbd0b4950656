/*
 * Equipment classes: None at 0 and Pump pinned at 5.
 */
namespace Autodesk.Revit.DB.Mechanical;

public enum EquipmentClassification
{
	None,
	Pump = 5
}
