/*
 * Lists measurement unit types with implicit values from UT_Length at 0 to UT_HVAC_Factor at 80.
 * The disciplines interleave, so one discipline's members are not contiguous.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Enums
{
	// C# Current : UNIT_TYPE.

	[Guid( "7D7B62BF-F1A9-4eac-AB4B-EA348AE330FE" )]
	public enum UnitType
	{
		UT_Length,
		UT_Area,
		UT_Volume,
		UT_Angle,
		UT_Number,
		UT_SheetLength,
		UT_SiteAngle,
		UT_HVAC_Density,
		UT_HVAC_Energy,
		UT_HVAC_Friction,
		UT_HVAC_Power,
		UT_HVAC_Power_Density,
		UT_HVAC_Pressure,
		UT_HVAC_Temperature,
		UT_HVAC_Velocity,
		UT_HVAC_Airflow,
		UT_HVAC_DuctSize,
		UT_HVAC_CrossSection,
		UT_HVAC_HeatGain,
		UT_Electrical_Current,
		UT_Electrical_Potential,
		UT_Electrical_Frequency,
		UT_Electrical_Illuminance,
		UT_Electrical_Luminous_Flux,
		UT_Electrical_Power,
		/// <summary>
		/// UT_HVAC_Roughness is 25, placed after the electrical units rather than with the other
		/// HVAC entries, and UT_Force follows at 26.
		/// </summary>
		UT_HVAC_Roughness,
		UT_Force,
		UT_LinearForce,
		UT_AreaForce,
		UT_Moment,
		UT_ForceScale,
		UT_LinearForceScale,
		UT_AreaForceScale,
		UT_MomentScale,
		/// <summary>
		/// Electrical and piping units resume here at 34 and 36. Values are positional, so
		/// inserting any member above shifts every later value.
		/// </summary>
		UT_Electrical_Apparent_Power,
		UT_Electrical_Power_Density,
		UT_Piping_Density,
		UT_Piping_Flow,
		UT_Piping_Friction,
		UT_Piping_Pressure,
		UT_Piping_Temperature,
		UT_Piping_Velocity,
		UT_Piping_Viscosity,
		UT_PipeSize,
		UT_Piping_Roughness,
		UT_Stress,
		UT_UnitWeight,
		UT_TemperalExp,
		UT_LinearMoment,
		UT_LinearMomentScale,
		UT_ForcePerLength,
		UT_ForceLengthPerAngle,
		UT_LinearForcePerLength,
		UT_LinearForceLengthPerAngle,
		UT_AreaForcePerLength,
		UT_Piping_Volume,
		UT_HVAC_Viscosity,
		UT_HVAC_CoefficientOfHeatTransfer,
		UT_HVAC_Airflow_Density,
		/// <summary>
		/// From UT_Slope at 59 onward the HVAC, piping and electrical entries mix again, ending
		/// with UT_HVAC_Factor at 80.
		/// </summary>
		UT_Slope,
		UT_HVAC_Cooling_Load,
		UT_HVAC_Cooling_Load_Divided_By_Area,
		UT_HVAC_Cooling_Load_Divided_By_Volume,
		UT_HVAC_Heating_Load,
		UT_HVAC_Heating_Load_Divided_By_Area,
		UT_HVAC_Heating_Load_Divided_By_Volume,
		UT_HVAC_Airflow_Divided_By_Volume,
		UT_HVAC_Airflow_Divided_By_Cooling_Load,
		UT_HVAC_Area_Divided_By_Cooling_Load,
		UT_WireSize,
		UT_HVAC_Slope,
		UT_Piping_Slope,
		UT_Currency,
		UT_Electrical_Efficacy,
		UT_Electrical_Wattage,
		UT_Color_Temperature,
		UT_DecSheetLength,
		UT_Electrical_Luminous_Intensity,
		UT_Electrical_Luminance,
		UT_HVAC_Area_Divided_By_Heating_Load,
		UT_HVAC_Factor,
	}
}
