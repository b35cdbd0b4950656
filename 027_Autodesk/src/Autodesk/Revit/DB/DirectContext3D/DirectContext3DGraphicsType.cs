/*
 * Internal graphics kinds with explicit values, where Undefined is 0 and so the default.
 */
namespace Autodesk.Revit.DB.DirectContext3D;

internal enum DirectContext3DGraphicsType
{
	Undefined = 0,
	Category = 1,
	Object = 2
}
