/*
 * Two circuit numbering options, with Default at 0 and Continuous at 1.
 */
namespace Autodesk.Revit.DB.Electrical;

public enum CircuitNumberingOption
{
	Default,
	Continuous
}
