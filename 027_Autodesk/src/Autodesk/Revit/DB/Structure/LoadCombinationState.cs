/*
 * Combination states pinned from Serviceability 0 to Special 6.
 */
namespace Autodesk.Revit.DB.Structure;

public enum LoadCombinationState
{
	Serviceability = 0,
	Ultimate = 1,
	ServiceabilityQuasiPermanent = 2,
	ServiceabilityFrequent = 3,
	ServiceabilityRare = 4,
	Accidental = 5,
	Special = 6
}
