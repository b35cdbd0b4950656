/*
 * Splice outcomes: Success 0 and Unknown 1, with specific errors from 2 (InvalidRebar) through 9
 * (SpliceGeometryOnCrank).
 */
namespace Autodesk.Revit.DB.Structure;

public enum RebarSpliceError
{
	Success,
	Unknown,
	InvalidRebar,
	InvalidLineOrLinePlaneNormal,
	LineDoesNotIntersectRebarBoundingBox,
	SpliceGeometryOnHookOrFillet,
	TooSmallSegments,
	SpliceGeometryDoesNotIntersectAllTheBarsInTheSet,
	SpliceGeometryAlmostParallelToBarSegment,
	SpliceGeometryOnCrank
}
