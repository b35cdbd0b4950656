/*
 * Circuit naming schemes; Undefined is -1, so Prefixed starts at 0.
 */
namespace Autodesk.Revit.DB.Electrical;

public enum CircuitNaming
{
	Undefined = -1,
	Prefixed,
	Standard,
	PanelName,
	Phase,
	ProjectSetting,
	Customized
}
