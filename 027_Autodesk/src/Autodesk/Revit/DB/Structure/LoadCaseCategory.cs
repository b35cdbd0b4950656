/*
 * Load case categories pinned to values from 0 (Dead) to 7 (Seismic).
 */
namespace Autodesk.Revit.DB.Structure;

public enum LoadCaseCategory
{
	Dead = 0,
	Live = 1,
	Wind = 2,
	Snow = 3,
	RoofLive = 4,
	Accidental = 5,
	Temperature = 6,
	Seismic = 7
}
