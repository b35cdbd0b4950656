/*
 * Rebar geometry kinds: ShapeBased 0 or FreeForm 1.
 */
namespace Autodesk.Revit.DB.Structure;

public enum RebarGeometryType
{
	ShapeBased,
	FreeForm
}
