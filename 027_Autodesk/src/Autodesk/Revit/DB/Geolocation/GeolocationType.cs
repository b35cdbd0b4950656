/*
 * Geolocation kinds: Unknown -1, then Advanced 0 through Engineering 3.
 */
namespace Autodesk.Revit.DB.Geolocation;

internal enum GeolocationType
{
	Unknown = -1,
	Advanced,
	Basic,
	Derived,
	Engineering
}
