/*
 * Custom data kinds starting at 1 (Text 1, Integer 2, Real 3), so 0 has no name.
 */
namespace Autodesk.Revit.DB.Fabrication;

public enum FabricationCustomDataType
{
	Text = 1,
	Integer,
	Real
}
