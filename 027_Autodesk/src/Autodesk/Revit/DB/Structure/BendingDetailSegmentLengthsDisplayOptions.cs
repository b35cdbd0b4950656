/*
 * Segment length display: Text 0 or Dimension 1.
 */
namespace Autodesk.Revit.DB.Structure;

public enum BendingDetailSegmentLengthsDisplayOptions
{
	Text,
	Dimension
}
