/*
 * Geolocation server that loads a geolocation, or a derived one, from load data and reports a
 * GeolocationError.
 */
namespace Autodesk.Revit.DB.Geolocation.Services;

internal interface ILoadGeolocationServer : IGeolocationServer
{
	GeolocationError LoadDerivedGeolocation(LoadGeolocationData loadGeolocationeData);

	GeolocationError LoadGeolocation(LoadGeolocationData loadGeolocationData);
}
