/*
 * Segment representation values: Standard 0, Unfold 1 and Offset 2.
 */
namespace Autodesk.Revit.DB.Structure;

public enum BendingDetailSegmentsRepresentation
{
	Standard,
	Unfold,
	Offset
}
