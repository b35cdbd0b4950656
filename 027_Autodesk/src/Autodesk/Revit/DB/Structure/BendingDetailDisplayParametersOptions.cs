/*
 * Parameter display choice: ByValue 0 or ByName 1.
 */
namespace Autodesk.Revit.DB.Structure;

public enum BendingDetailDisplayParametersOptions
{
	ByValue,
	ByName
}
