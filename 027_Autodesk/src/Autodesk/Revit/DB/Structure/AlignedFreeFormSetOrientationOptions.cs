using System;

namespace Autodesk.Revit.DB.Structure;

/// <summary>
/// Members and their order match FreeFormSetOrientationOptions, so values 0 to 3 map one to one
/// when migrating.
/// </summary>
[Obsolete("This enum is deprecated in Revit 2027 and might be removed in a future version. Use FreeFormSetOrientationOptions enum instead.")]
public enum AlignedFreeFormSetOrientationOptions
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
