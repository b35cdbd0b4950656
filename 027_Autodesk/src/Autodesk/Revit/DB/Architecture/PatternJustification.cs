namespace Autodesk.Revit.DB.Architecture;

/// <summary>
/// Values run from 0 to 3 in declared order, so reordering changes stored numbers.
/// </summary>
public enum PatternJustification
{
	/// <summary>
	/// Generated pattern shall be aligned on the beginning of the curve
	/// </summary>
	Beginning,
	/// <summary>
	/// Generated pattern shall be aligned on the end of the curve
	/// </summary>
	End,
	/// <summary>
	/// Generated pattern shall be aligned on the center of the curve
	/// </summary>
	Center,
	/// <summary>
	/// Generated pattern shall be spread on the full curve
	/// </summary>
	SpreadPatternToFit
}
