/*
 * Phase combinations; Invalid is -1, so AN is 0 and ABCN is 10.
 */
namespace Autodesk.Revit.DB.Electrical;

public enum ElectricalConnectedPhases
{
	Invalid = -1,
	AN,
	BN,
	CN,
	AB,
	BC,
	CA,
	ABN,
	BCN,
	CAN,
	ABC,
	ABCN
}
