/*
 * Converter outcome values: Success 0 or PartialFailure 1.
 */
namespace Autodesk.Revit.DB.Fabrication;

public enum DesignToFabricationConverterResult
{
	Success,
	PartialFailure
}
