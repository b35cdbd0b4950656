namespace Autodesk.Revit.DB.Structure;

/// <summary>
/// Members match the deprecated AlignedFreeFormSetOrientationOptions in both name and value, 0 to
/// 3.
/// </summary>
public enum FreeFormSetOrientationOptions
{
	/// <summary>
	/// The set of bars is aligned with the distribution path.
	/// </summary>
	AlignedToDistributionPath,
	/// <summary>
	/// The set of bars are vertical in the view.
	/// </summary>
	Vertical,
	/// <summary>
	/// The set of bars is parallel to the face near the start of distribution path.
	/// </summary>
	ParallelToFace,
	/// <summary>
	/// The set of bars is perpendicular to the face near the start of distribution path.
	/// </summary>
	PerpendicularToFace
}
