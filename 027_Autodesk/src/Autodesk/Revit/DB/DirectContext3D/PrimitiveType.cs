namespace Autodesk.Revit.DB.DirectContext3D;

/// <summary>
/// Describes how Revit uses vertices to build geometric primitives.
/// </summary>
public enum PrimitiveType
{
	/// <summary>
	/// A triangle list topology triangle with 3 indices.
	/// </summary>
	TriangleList = 0,

	/// <summary>
	/// A line list topology primitive with 2 indices. 
	/// </summary>
	LineList = 1,

	/// <summary>
	/// A point list topology primitive with 1 index.
	/// </summary>
	PointList = 2
}
