/*
 * Angle measurement side for bending details: Inside 0 or Outside 1.
 */
namespace Autodesk.Revit.DB.Structure;

public enum BendingDetailAngularDimensionsMeasurementOptions
{
	Inside,
	Outside
}
