/*
 * Three circuit connection kinds, implicitly numbered 0 to 2.
 */
namespace Autodesk.Revit.DB.Electrical;

public enum CircuitConnectionType
{
	NotApplicable,
	Breaker,
	FeedThruLugs
}
