/*
 * Ancillary usage kinds, numbered from Undefined 0 to Stiffener 7.
 */
namespace Autodesk.Revit.DB.Fabrication;

public enum FabricationAncillaryUsageType
{
	Undefined,
	Loose,
	Connector,
	Seam,
	Splitter,
	Airturn,
	Hanger,
	Stiffener
}
