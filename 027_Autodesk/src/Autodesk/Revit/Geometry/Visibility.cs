namespace Autodesk.Revit.Geometry
{
	// C# Current : No.

	public enum Visibility	// Contextual visibility.
	{
		/// <summary>
		/// Visible is zero, so a default-initialised value is Visible.
		/// </summary>
		Visible,
		Highlight,
		Contextual,
		Invisible
	}
}
