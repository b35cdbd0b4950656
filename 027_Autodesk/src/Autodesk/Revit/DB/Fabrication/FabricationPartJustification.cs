/*
 * Part justification values: Middle 0, Bottom 1 and Top 2.
 */
namespace Autodesk.Revit.DB.Fabrication;

public enum FabricationPartJustification
{
	Middle,
	Bottom,
	Top
}
