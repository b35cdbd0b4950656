/*
 * Splice shift option: BarPlane 0 and None 1, so the zero default is BarPlane, not None.
 */
namespace Autodesk.Revit.DB.Structure;

public enum RebarSpliceShiftOption
{
	BarPlane,
	None
}
