/*
 * Four area reinforcement layers, numbered TopOrFrontMajor 0 to BottomOrBackMinor 3.
 */
namespace Autodesk.Revit.DB.Structure;

public enum AreaReinforcementLayerType
{
	TopOrFrontMajor,
	TopOrFrontMinor,
	BottomOrBackMajor,
	BottomOrBackMinor
}
