/*
 * Two internal CRS encoding formats, ADSKXML at 0 and WKT2 at 1.
 */
namespace Autodesk.Revit.DB.Geolocation;

internal enum CrsEncodingType
{
	ADSKXML,
	WKT2
}
