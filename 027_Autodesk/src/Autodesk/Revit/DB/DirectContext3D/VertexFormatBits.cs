namespace Autodesk.Revit.DB.DirectContext3D;

/// <summary>
/// Describes the a vertex buffer format.
/// </summary>
public enum VertexFormatBits
{
	/// <summary>
	/// The vertex buffer has positional data.
	/// </summary>
	Position = 1,

	/// <summary>
	/// The vertex buffer has positional data and normals.
	/// </summary>
	PositionNormal = 3,

	/// <summary>
	/// The vertex buffer has positional data and colors.
	/// </summary>
	PositionColored = 5,

	/// <summary>
	/// The vertex buffer has positional data, normals, and colors.
	/// </summary>
	PositionNormalColored = 7
}
