/*
 * Bending detail level values: ByView 0, Coarse 1 and Fine 2.
 */
namespace Autodesk.Revit.DB.Structure;

public enum BendingDetailLevelOfDetail
{
	ByView,
	Coarse,
	Fine
}
