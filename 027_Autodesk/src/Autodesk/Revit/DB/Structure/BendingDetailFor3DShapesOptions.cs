/*
 * View used for 3D shapes: IsometricView 0 or PlanView 1.
 */
namespace Autodesk.Revit.DB.Structure;

public enum BendingDetailFor3DShapesOptions
{
	IsometricView,
	PlanView
}
