/*
 * Turns each LogiKalMaterialType value into a fixed English display label through one switch; any
 * value without its own case, including undefined ones, gets Unknown. The class holds no state, so
 * one instance can serve any number of calls.
 */
using Telmelia.BIM.Shared.LogiKal;

namespace Telmelia.BIM.Revit.Elevation.Model
{
	public sealed class SystemTypeConverter
	{
		public string ToString(LogiKalMaterialType value)
		{
			switch (value)
			{
				case LogiKalMaterialType.AluminiumWindowsDoors:
				{
					return "Aluminium Windows/Doors";
				}
				case LogiKalMaterialType.AluminiumCurtainWall:
				{
					return "Curtain Wall";
				}
				case LogiKalMaterialType.SteelWindowsDoors:
				{
					return "Steel Windows/Doors";
				}
				case LogiKalMaterialType.LargeStructuresSpecialDoors:
				{
					// L/S/Dr also begins the fly screen and shutter combination labels below;
					// those are separate literals and do not follow a change here.
					const string largeStructuresSpecialDoors = "L/S/Dr";
					return largeStructuresSpecialDoors;
				}
				case LogiKalMaterialType.PlasticWindowsDoors:
				{
					return "Plastic Windows/Doors";
				}
				case LogiKalMaterialType.ThreeDDimensionalImport:
				{
					return "3D-Import";
				}
				case LogiKalMaterialType.AluWoodWindowsDoor:
				{
					return "Alu-wood windows/doors";
				}
				case LogiKalMaterialType.Material:
				{
					return "Material";
				}
				case LogiKalMaterialType.RollerShutter:
				{
					return "Roller Shutter";
				}
				case LogiKalMaterialType.FlyScreen:
				{
					return "Fly Screen";
				}
				case LogiKalMaterialType.LargeStructuresSpecialDoorsFlyScreen:
				{
					return "L/S/Dr, Fly Screen";
				}
				case LogiKalMaterialType.PositionFramework:
				{
					return "Position Framework";
				}
				case LogiKalMaterialType.PocketFillerAdaptorField:
				{
					return "Pocket Filler / Adaptor Field";
				}
				case LogiKalMaterialType.Conservatory:
				{
					const string conservatory = "Conservatory";
					return conservatory;
				}
				case LogiKalMaterialType.Substructure:
				{
					const string substructure = "Substructure";
					return substructure;
				}
				case LogiKalMaterialType.Shutter:
				{
					// Each case body is its own block, so reusing the constant name substructure
					// here and below does not clash with the Substructure case.
					const string substructure = "Shutter";
					return substructure;
				}
				case LogiKalMaterialType.LargeStructuresSpecialDoorsShutter:
				{
					const string substructure = "L/S/Dr, Shutters";
					return substructure;
				}
				default: return "Unknown";
			}
		}
	}
}
