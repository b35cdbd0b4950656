/*
 * Classifies a family part by its fitting, panel, switch, valve or tray role, from -1 (undefined)
 * through 45. It is declared in Autodesk.Revit.DB rather than the CYVEVIA enums namespace.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	// C# Current : PART_TYPE

	[Guid( "8AC7582F-45E0-4e06-A148-A2095BBC8CD4" )]
	public enum PartType
	{
		UndefinedPartType = -1,
		Normal = 0,
		DuctMounted = 1,
		JunctionBox = 2,
		AttachesTo = 3,
		BreaksInto = 4,
		Elbow = 5,
		Tee = 6,
		Transition = 7,
		Cross = 8,
		Cap = 9,
		TapPerpendicular = 10,
		TapAdjustable = 11,
		Union = 13,
		PanelBoard = 14,
		Transformer = 15,
		SwitchBoard = 16,
		OtherPanel = 17,
		EquipmentSwitch = 18,
		Switch = 19,
		ValveBreaksInto = 20,
		SpudPerpendicular = 21,
		SpudAdjustable = 22,
		Damper = 23,
		Wye = 24,
		LateralTee = 25,
		LateralCross = 26,
		Pants = 27,
		MultiPort = 28,
		ValveNormal = 29,
		/// <summary>
		/// Offset takes 12, filling the gap between TapAdjustable (11) and Union (13), so value
		/// order differs from declaration order.
		/// </summary>
		Offset = 12,
		TeeWye = 30,
		Tap = 31,
		/// <summary>
		/// Channel tray fittings use 32 to 38 and ladder tray fittings 39 to 45, with the same
		/// seven shapes in the same order.
		/// </summary>
		ChannelCableTrayElbow = 32,
		ChannelCableTrayVerticalElbow = 33,
		ChannelCableTrayTee = 34,
		ChannelCableTrayCross = 35,
		ChannelCableTrayTransition = 36,
		ChannelCableTrayUnion = 37,
		ChannelCableTrayMultiPort = 38,
		LadderCableTrayElbow = 39,
		LadderCableTrayVerticalElbow = 40,
		LadderCableTrayTee = 41,
		LadderCableTrayCross = 42,
		LadderCableTrayTransition = 43,
		LadderCableTrayUnion = 44,
		LadderCableTrayMultiPort = 45,
	}
}
