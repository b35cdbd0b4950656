/*
 * Ancillary kinds; Unknown is implicitly 0, and every other member is pinned to a value from 1 to
 * 12.
 */
namespace Autodesk.Revit.DB.Fabrication;

public enum FabricationAncillaryType
{
	Unknown,
	Fixing = 1,
	Corner = 2,
	Clip = 3,
	TieRod = 4,
	Gasket = 5,
	Sealant = 6,
	SupportRod = 7,
	AncillaryMaterial = 8,
	AirturnTrack = 9,
	AirturnVane = 10,
	Isolator = 11,
	SeamMaterial = 12
}
