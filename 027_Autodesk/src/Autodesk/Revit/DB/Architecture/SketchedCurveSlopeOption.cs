namespace Autodesk.Revit.DB.Architecture;

/// <summary>
/// Auto is 0, so an unset option means auto detection.
/// </summary>
public enum SketchedCurveSlopeOption
{
	/// <summary>
	/// Curves slopes determined by endpoint elevations are auto detected as either flat or sloped curves
	/// </summary>
	Auto,
	/// <summary>
	/// Level all sketch curve endpoints to average elevation
	/// </summary>
	Flat,
	/// <summary>
	/// Allows sketch curve defined by different start and end point elevations
	/// </summary>
	Sloped
}
