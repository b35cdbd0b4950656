/*
 * Alignment service results: Success 0, Failure 1 and ErrorOutsideGeometryRange 2.
 */
namespace Autodesk.Revit.DB.Infrastructure;

internal enum AlignmentServiceStatus
{
	Success,
	Failure,
	ErrorOutsideGeometryRange
}
