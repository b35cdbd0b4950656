/*
 * Handle positions: Undefined -1, then Closed 0, Open 1 and Swept 2.
 */
namespace Autodesk.Revit.DB.Fabrication;

public enum FabricationHandlePosition
{
	Undefined = -1,
	Closed,
	Open,
	Swept
}
