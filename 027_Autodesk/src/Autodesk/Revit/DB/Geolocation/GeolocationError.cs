/*
 * Internal geolocation result codes, grouped in numbered bands: Success and general failures from
 * 0, CRS errors from 100, parameter errors from 1000 and geolocation errors from 2000.
 */
namespace Autodesk.Revit.DB.Geolocation;

internal enum GeolocationError
{
	Success,
	NotImplemented,
	InvalidPARAM,
	InvalidCast,
	BufferTooSmall,
	GenericException,
	CouldNotLoadLibrary,
	CouldNotFindLibraryExport,
	IncompatibleBinaryVersion,
	CRSNotFound = 100,
	CRSInvalidIdentifier,
	/// <summary>
	/// Pinned to 103, so 102 has no name, and the following members run from 104.
	/// </summary>
	CRSPropertyFailure = 103,
	CRSModificationFailure,
	CRSInvalidParameter,
	CRSTransformPointFailure,
	MissingData,
	InvalidCoordinate,
	InvalidGeolocation,
	GeolocationCalcTransMatrix,
	GeolocationCreationFailure,
	/// <summary>
	/// Anchors the parameter band at 1000, so InvalidParameterGeneral is 1001 and EmptyId is 1022.
	/// </summary>
	InvalidParameterBase = 1000,
	InvalidParameterGeneral,
	InvalidParameterEmptyName,
	InvalidExtentRadius,
	InvalidRotation,
	InvalidBoundingBox,
	LocalPointOutOfExtent,
	InvalidParameterNullPointer,
	InvalidPointArray,
	InvalidTransformationType,
	InvalidCRSIdentifier,
	InvalidUnitCode,
	InvalidJson,
	CircularRerence,
	EmptyCRSIdentifier,
	InvalidReferencePoint,
	InvalidCenterPoint,
	ReferencePointOutOfExtent,
	NonProjectedCRS,
	GeolocationCircularReference,
	InvalidReference,
	ReferencedGeolocationNotFound,
	EmptyId,
	/// <summary>
	/// Anchors the last band at 2000, running through GeolocationCreationFailed at 2005.
	/// </summary>
	InvalidGeolocationBase = 2000,
	InvalidGeolocationGeneral,
	GeolocationCRSGenerationFailed,
	GeolocationCRSUpdateFailed,
	GeolocationMissingRequiredFields,
	GeolocationCreationFailed
}
