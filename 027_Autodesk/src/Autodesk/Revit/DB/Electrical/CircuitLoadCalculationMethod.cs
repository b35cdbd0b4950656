/*
 * Two circuit load calculation methods, implicitly numbered 0 and 1.
 */
namespace Autodesk.Revit.DB.Electrical;

public enum CircuitLoadCalculationMethod
{
	SumTrueLoadAndReactiveLoad,
	SumApparentLoad
}
