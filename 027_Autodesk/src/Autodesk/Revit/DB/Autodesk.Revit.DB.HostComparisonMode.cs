/*
 * Defines an internal three-value enum whose members take the values 0, 1 and 2 in declared order.
 */
namespace Autodesk.Revit.DB;

internal enum HostComparisonMode
{
	ByType,
	ByFamily,
	ByCategory
}
