/*
 * Zone HVAC kinds; VAVBox is 6 and CAVBox is pinned at 9, so 7 and 8 have no name and VRFFanCoil
 * ends at 17.
 */
namespace Autodesk.Revit.DB.Mechanical;

public enum ZoneEquipmentHvacType
{
	Undefined,
	ChilledBeamActive,
	FourPipeFanCoil,
	PackagedTerminalAirConditioner,
	PackagedTerminalHeatPump,
	ParallelFanPoweredBox,
	VAVBox,
	CAVBox = 9,
	RadiantPanel,
	SeriesFanPoweredBox,
	UnitHeater,
	UnitVentilator,
	WaterSourceHeatPump,
	ChilledBeamPassive,
	Unconditioned,
	VRFFanCoil
}
