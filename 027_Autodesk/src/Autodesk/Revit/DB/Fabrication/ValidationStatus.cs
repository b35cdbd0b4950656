/*
 * Validation outcomes: Valid 0, InvalidDimensions 1 and NoMaterial 2.
 */
namespace Autodesk.Revit.DB.Fabrication;

public enum ValidationStatus
{
	Valid,
	InvalidDimensions,
	NoMaterial
}
