/*
 * Free form validation outcomes, from Success 0 and Undefined 1 through RebarCantBeBent 5.
 */
namespace Autodesk.Revit.DB.Structure;

public enum RebarFreeFormValidationResult
{
	Success,
	Undefined,
	NullCurve,
	UnboundCurve,
	InvalidLoop,
	RebarCantBeBent
}
