/*
 * Component classes in numbered bands: Undefined to Duct at 0 to 2, FlexPipe 11 and FlexDuct 12,
 * and Elbow 101 through Sleeve 114.
 */
namespace Autodesk.Revit.DB.Mechanical;

public enum ComponentClassification
{
	Undefined,
	Pipe,
	Duct,
	FlexPipe = 11,
	FlexDuct,
	Elbow = 101,
	Tee,
	Tap,
	Transition,
	Cross,
	Endcap,
	Coupling,
	Union,
	Flange,
	Wye,
	Valve,
	Sensor,
	Hanger,
	Sleeve
}
