/*
 * Mapping outcomes, with Success at 0 and Undefined second at 1.
 */
namespace Autodesk.Revit.DB.Fabrication;

public enum DesignToFabricationMappingResult
{
	Success,
	Undefined,
	InvalidFamilySymbol,
	InvalidFabricationPartType,
	UnsupportedFamilySymbol,
	UnsupportedFabricationPartType
}
