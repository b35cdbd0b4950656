/*
 * Dimension text placement: Default 0 or OutsideOfDimensionLine 1.
 */
namespace Autodesk.Revit.DB.Structure;

public enum BendingDetailDimensionTextPosition
{
	Default,
	OutsideOfDimensionLine
}
