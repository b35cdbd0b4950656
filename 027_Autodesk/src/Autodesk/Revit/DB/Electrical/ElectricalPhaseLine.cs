/*
 * Phase lines A, B and C, numbered 0 to 2, with Invalid at -1.
 */
namespace Autodesk.Revit.DB.Electrical;

public enum ElectricalPhaseLine
{
	Invalid = -1,
	A,
	B,
	C
}
