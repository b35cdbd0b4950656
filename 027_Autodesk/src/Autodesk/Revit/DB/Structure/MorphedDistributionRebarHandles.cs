namespace Autodesk.Revit.DB.Structure;

/// <summary>
/// Values start at 1, so 0 is no valid handle, and EndOfSet is 3.
/// </summary>
public enum MorphedDistributionRebarHandles
{
	/// <summary>
	/// Indicates the definition handle for which the behavior will be set or queried
	/// </summary>
	Definition = 1,
	/// <summary>
	/// Indicates the start of set handle for which the behavior will be set or queried
	/// </summary>
	StartOfSet,
	/// <summary>
	/// Indicates the end of set handle for which the behavior will be set or queried
	/// </summary>
	EndOfSet
}
