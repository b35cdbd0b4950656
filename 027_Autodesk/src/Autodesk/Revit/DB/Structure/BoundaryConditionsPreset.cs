/*
 * Boundary condition presets: Fixed 0, Pinned 1, Roller 2 and User 3.
 */
namespace Autodesk.Revit.DB.Structure;

public enum BoundaryConditionsPreset
{
	Fixed,
	Pinned,
	Roller,
	User
}
