/*
 * Three link path kinds: Absolute 0, Relative 1 and Cloud 2.
 */
namespace Autodesk.Revit.DB.ExternalData;

public enum CoordinationModelLinkPathType
{
	Absolute,
	Relative,
	Cloud
}
