/*
 * IFC link orientation values: ProjectNorth 0 or TrueNorth 1.
 */
namespace Autodesk.Revit.DB.IFC;

public enum IFCLinkOrientation
{
	ProjectNorth,
	TrueNorth
}
