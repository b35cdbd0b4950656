/*
 * Handles numbered from DistributionPath 2 to FirstSegment 6, so 0 and 1 have no name.
 */
namespace Autodesk.Revit.DB.Structure;

public enum Path3DDistributionRebarHandles
{
	DistributionPath = 2,
	StartOfDistributionPath,
	EndOfDistributionPath,
	SetOrientation,
	FirstSegment
}
