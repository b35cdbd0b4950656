/*
 * Two core kinds, with SingleCore at 0 and MultiCore at 1.
 */
namespace Autodesk.Revit.DB.Electrical;

public enum CoreType
{
	SingleCore,
	MultiCore
}
