/*
 * Bend dimension style: Radial 0 or Diameter 1.
 */
namespace Autodesk.Revit.DB.Structure;

public enum BendingDetailBendDiameterDimensionType
{
	Radial,
	Diameter
}
