/*
 * Multiple-value indicator for custom fields: Varying 0 or MinimumMaximum 1.
 */
namespace Autodesk.Revit.DB.Structure;

public enum BendingDetailCustomFieldMultipleValuesIndicatorOptions
{
	Varying,
	MinimumMaximum
}
