namespace Autodesk.Revit.DB.DirectContext3D;

/// <summary>
/// Describes the types of projection methods available on a view.
/// </summary>
public enum ProjectionMethod
{
	/// <summary>
	/// The view will project orthographically.
	/// </summary>
	Orthographic = 0,

	/// <summary>
	/// The view will project in perspective.
	/// </summary>
	Perspective = 1,
}
