/*
 * Constraint status: Enabled 0, AllDisabled 1 and SomeDisabled 2.
 */
namespace Autodesk.Revit.DB.Structure;

public enum RebarConstraintsStatus
{
	Enabled,
	AllDisabled,
	SomeDisabled
}
