/*
 * Bar end kinds: None 0, Hook 1, EndTreatment 2 and Crank 3.
 */
namespace Autodesk.Revit.DB.Structure;

public enum RebarEndType
{
	None,
	Hook,
	EndTreatment,
	Crank
}
