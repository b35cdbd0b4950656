/*
 * Splice position values: End1 0, Middle 1 and End2 2.
 */
namespace Autodesk.Revit.DB.Structure;

public enum RebarSplicePosition
{
	End1,
	Middle,
	End2
}
