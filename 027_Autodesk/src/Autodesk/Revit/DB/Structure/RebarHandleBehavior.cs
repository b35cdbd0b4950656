/*
 * Handle behaviours: Default 0, splice behaviours numbered 1 to 9, then crank behaviours 10 to 15.
 */
namespace Autodesk.Revit.DB.Structure;

public enum RebarHandleBehavior
{
	Default,
	SpliceMainEndOnEnd1Position,
	SpliceMainEndOnMiddlePosition,
	SpliceMainEndOnEnd2Position,
	SpliceConnectedEndOnEnd1Position,
	SpliceConnectedEndOnMiddlePosition,
	SpliceConnectedEndOnEnd2Position,
	SpliceRebarPlaneOnSpliceSetExtent,
	SpliceOutOfPlaneExtentOnSpliceSetExtent,
	SpliceEdge,
	/// <summary>
	/// Start-crank values 10 to 12 mirror the end-crank values 13 to 15.
	/// </summary>
	CrankAtStartOnBarSegment,
	CrankAtStartOnCrankSegment,
	CrankAtStartOnCrankEnd,
	CrankAtEndOnBarSegment,
	CrankAtEndOnCrankSegment,
	CrankAtEndOnCrankEnd
}
