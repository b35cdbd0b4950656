/*
 * Names the kinds of value a parameter can hold, from plain text and numbers to engineering units;
 * each member carries an explicit integer, so renumbering one changes what every stored or passed
 * integer means.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Parameters
{
    /// <summary>
    /// Types of values a parameter can represent
    /// </summary>
    [Guid("4A0E9B72-1CFD-4455-B7C4-4536A6883A22")]
    public enum ParameterType
    {
        /// <summary>
        /// Invalid is 0 and is therefore the default of an unassigned ParameterType field or array
        /// element.
        /// </summary>
        Invalid = 0,
        Text = 1,
        Integer = 2,
        Number = 3,
        Length = 4,
        Area = 5,
        Volume = 6,
        Angle = 7,
        URL = 8,
        Material = 9,
        YesNo = 10,
        Force = 11,
        LinearForce = 12,
        AreaForce = 13,
        Moment = 14,
        NumberOfPoles = 15,
        FixtureUnit = 16,
        /// <summary>
        /// Values 1 to 17 are contiguous; the next member jumps to 107, leaving 18 to 106 unnamed.
        /// </summary>
        FamilyType = 17,
        HVACDensity = 107,
        HVACEnergy = 108,
        HVACFriction = 109,
        HVACPower = 110,
        HVACPowerDensity = 111,
        HVACPressure = 112,
        HVACTemperature = 113,
        HVACVelocity = 114,
        HVACAirflow = 115,
        HVACDuctSize = 116,
        HVACCrossSection = 117,
        HVACHeatGain = 118,
        ElectricalCurrent = 119,
        ElectricalPotential = 120,
        ElectricalFrequency = 121,
        ElectricalIlluminance = 122,
        ElectricalLuminousFlux = 123,
        ElectricalPower = 124,
        /// <summary>
        /// HVACRoughness at 125 ends a contiguous run from 107; 126 to 133 are unnamed before
        /// ElectricalApparentPower at 134.
        /// </summary>
        HVACRoughness = 125,
        ElectricalApparentPower = 134,
        ElectricalPowerDensity = 135,
        PipingDensity = 136,
        PipingFlow = 137,
        PipingFriction = 138,
        PipingPressure = 139,
        PipingTemperature = 140,
        PipingVelocity = 141,
        PipingViscosity = 142,
        PipeSize = 143,
        PipingRoughness = 144,
        Stress = 145,
        UnitWeight = 146,
        TemperalExp = 147,
        LinearMoment = 148,
        /// <summary>
        /// 149 has no member, so ForcePerLength at 150 starts a run that reaches 175.
        /// </summary>
        ForcePerLength = 150,
        ForceLengthPerAngle = 151,
        LinearForcePerLength = 152,
        LinearForceLengthPerAngle = 153,
        AreaForcePerLength = 154,
        PipingVolume = 155,
        HVACViscosity = 156,
        HVACCoefficientOfHeatTransfer = 157,
        HVACAirflowDensity = 158,
        Slope = 159,
        HVACCoolingLoad = 160,
        HVACCoolingLoadDividedByArea = 161,
        HVACCoolingLoadDividedByVolume = 162,
        HVACHeatingLoad = 163,
        HVACHeatingLoadDividedByArea = 164,
        HVACHeatingLoadDividedByVolume = 165,
        HVACAirflowDividedByVolume = 166,
        HVACAirflowDividedByCoolingLoad = 167,
        HVACAreaDividedByCoolingLoad = 168,
        WireSize = 169,
        HVACSlope = 170,
        PipingSlope = 171,
        Currency = 172,
        ElectricalEfficacy = 173,
        ElectricalWattage = 174,
        ColorTemperature = 175,
        /// <summary>
        /// 176 is skipped; Enum.IsDefined on it, or on any other gap value, returns false, although
        /// a cast still succeeds.
        /// </summary>
        ElectricalLuminousIntensity = 177,
        ElectricalLuminance = 178,
        HVACAreaDividedByHeatingLoad = 179,
        HVACFactor = 180
    }
}
