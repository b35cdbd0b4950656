/*
 * Binds extended properties per Instance (0) or per Type (1).
 */
namespace Autodesk.Revit.DB.ExternalData;

public enum ExtendedPropertiesBindingType
{
	Instance,
	Type
}
