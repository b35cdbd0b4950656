/*
 * Two internal topography link load kinds, numbered 0 and 1.
 */
namespace Autodesk.Revit.DB.Architecture;

internal enum TopographyLinkLoadType
{
	TLLT_SiteSurface,
	TLLT_Toposolid
}
