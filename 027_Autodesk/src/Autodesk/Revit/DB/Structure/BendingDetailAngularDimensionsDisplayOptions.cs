/*
 * Angular dimension display choice: AllAngles 0 or Exclude90Degrees 1.
 */
namespace Autodesk.Revit.DB.Structure;

public enum BendingDetailAngularDimensionsDisplayOptions
{
	AllAngles,
	Exclude90Degrees
}
