namespace Autodesk.Revit.DB.Structure;

/// <summary>
/// Values run from 0 to 5. StartOfDistributionPath, EndOfDistributionPath and SetOrientation are 3,
/// 4 and 5, both here and in Path3DDistributionRebarHandles.
/// </summary>
public enum AlignedDistributionRebarHandles
{
	/// <summary>
	/// Indicates the host surface handle for which the behavior will be set or queried
	/// </summary>
	HostSurface,
	/// <summary>
	/// Indicates the first distribution path handle for which the behavior will be set or queried
	/// </summary>
	DistributionPath1,
	/// <summary>
	/// Indicates the second distribution path handle for which the behavior will be set or queried
	/// </summary>
	DistributionPath2,
	/// <summary>
	/// Indicates the start of distribution path handle for which the behavior will be set or queried
	/// </summary>
	StartOfDistributionPath,
	/// <summary>
	/// Indicates the end of distribution path handle for which the behavior will be set or queried
	/// </summary>
	EndOfDistributionPath,
	/// <summary>
	/// Indicates the set orientation handle for which the behavior will be set or queried
	/// </summary>
	SetOrientation
}
