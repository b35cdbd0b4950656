/*
 * Type multiple-value indicator: FromOneBar 0 or MinimumMaximum 1.
 */
namespace Autodesk.Revit.DB.Structure;

public enum BendingDetailTypeMultipleValuesIndicatorOptions
{
	FromOneBar,
	MinimumMaximum
}
