/*
 * Two coordination model positioning choices, numbered 0 and 1.
 */
namespace Autodesk.Revit.DB.ExternalData;

public enum CoordinationModelPositioning
{
	OriginToInternalOrigin,
	BySharedCoordinates
}
