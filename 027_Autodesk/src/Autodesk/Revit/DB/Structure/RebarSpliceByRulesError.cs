/*
 * Splice-by-rules outcomes: Success 0 and Unknown 1, with specific errors from 2 (InvalidRebar) to
 * 10 (TooBigCrank).
 */
namespace Autodesk.Revit.DB.Structure;

public enum RebarSpliceByRulesError
{
	Success,
	Unknown,
	InvalidRebar,
	TooBigHook,
	TooSmallRunOut,
	MaximumLengthBiggerThanBarLength,
	TooBigArc,
	CantSpliceAllTheBarsInSet,
	LapLengthBiggerThanMaximumBarLength,
	InvalidCombinationOfMaximumMinimumBarLengthAndLapLength,
	TooBigCrank
}
