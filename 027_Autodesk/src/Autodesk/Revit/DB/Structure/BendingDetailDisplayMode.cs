/*
 * Bending detail display mode: Realistic 0 or Schematic 1.
 */
namespace Autodesk.Revit.DB.Structure;

public enum BendingDetailDisplayMode
{
	Realistic,
	Schematic
}
