/*
 * Geolocation server with one create method for each GeolocationType kind except Unknown; each
 * takes that kind's data object and returns a GeolocationError code.
 */
namespace Autodesk.Revit.DB.Geolocation.Services;

internal interface ICreateGeolocationServer : IGeolocationServer
{
	GeolocationError CreateAdvancedGeolocation(AdvancedGeolocationData createGeolocationeData);

	GeolocationError CreateBasicGeolocation(BasicGeolocationData createGeolocationeData);

	GeolocationError CreateDerivedGeolocation(DerivedGeolocationData createGeolocationeData);

	GeolocationError CreateEngineeringGeolocation(EngineeringGeolocationData createGeolocationeData);
}
