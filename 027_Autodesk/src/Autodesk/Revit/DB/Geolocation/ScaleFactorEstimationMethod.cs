/*
 * Three scale factor estimation methods, numbered Unity 0 to UserDefined 2.
 */
namespace Autodesk.Revit.DB.Geolocation;

internal enum ScaleFactorEstimationMethod
{
	Unity,
	ReferencePoint,
	UserDefined
}
