/*
 * Translates the SDK's own enums for parameter groups and parameter types into the ForgeTypeId
 * values that the Revit API uses for groups (GroupTypeId) and specs (SpecTypeId), and translates
 * them back. Four static read-only dictionaries hold the tables, one for each direction and each
 * kind. Four static lookup methods each read one table and return a fixed fallback when the key is
 * missing. Nothing writes to the tables after static initialization, so the lookups share only
 * read-only state and need no particular call order. Each inward table lists the pairs of its
 * outward table in reverse, so where two enum values share one ForgeTypeId, a round trip lands on
 * only one of them.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

using JetBrains.Annotations;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters
{
    /// <summary>
    /// The whole stuff uses the Revit Data and forge ApI
    /// To maintain compatibility with the older versions the values are hard locked oat the moment.
    /// The keys should be also be interchangeable to send it into Revit, but the value have to be something that revit understands.
    /// </summary>
    [PublicAPI]
    public class ForgeConverter
    {

        /// <summary>
        /// Converts a group enum to the ForgeTypeId that Revit expects for a parameter's group,
        /// reading it from Groups. INVALID and PG_GENERAL both resolve to GroupTypeId.General, and
        /// any value with no entry in Groups falls back to that same id. The result therefore does
        /// not show whether the input was known. Example: GetGroupId(PG_GENERAL) and
        /// GetGroupId(INVALID) both give GroupTypeId.General. Passing that id back to
        /// GetParameterGroup yields a single enum value, so one of the two inputs is lost.
        /// </summary>
        public static ForgeTypeId GetGroupId(ParameterGroupProxy parameterGroupProxy)
        {
            // The negated TryGetValue returns the fallback on a miss and the stored value on a
            // hit. The argument is an enum and so can never be a null key.
            return !Groups.TryGetValue(parameterGroupProxy, out ForgeTypeId value) ? GroupTypeId.General : value;
        }

        /// <summary>
        /// Converts a parameter type enum to the ForgeTypeId of the matching spec, read from
        /// ParameterTypes. Invalid has its own entry and yields a default-constructed ForgeTypeId
        /// rather than the fallback below. LinearForce and ForcePerLength both give
        /// SpecTypeId.LinearForce, so the two cannot be told apart once converted. Only an enum
        /// value with no entry in ParameterTypes reaches the fallback.
        /// </summary>
        public static ForgeTypeId GetParameterTypesId(ParameterTypeProxy parameterTypeProxy)
        {
            // On a miss this returns GroupTypeId.General, the same id that GetGroupId falls back
            // to. The fallback is therefore taken from GroupTypeId, not from the SpecTypeId values
            // that the table holds.
            return !ParameterTypes.TryGetValue(parameterTypeProxy, out ForgeTypeId value) ? GroupTypeId.General : value;
        }

        /// <summary>
        /// Converts a ForgeTypeId read from Revit back to the group enum using ForgeGroups, and
        /// returns INVALID when the id has no entry. A match depends on ForgeTypeId equality and
        /// hashing treating the caller's instance and the stored key as the same. A null argument
        /// is not guarded, and Dictionary.TryGetValue throws ArgumentNullException for a null key.
        /// Example: GetParameterGroup(GroupTypeId.General) gives PG_GENERAL, because the later
        /// General assignment in ForgeGroups replaces the earlier one to INVALID.
        /// </summary>
        public static ParameterGroupProxy GetParameterGroup(ForgeTypeId forgeTypeId)
        {
            // INVALID serves as the answer for any id without an entry in ForgeGroups. It is the
            // same enum value that GetGroupId turns into GroupTypeId.General on the way out.
            return !ForgeGroups.TryGetValue(forgeTypeId, out var value) ? ParameterGroupProxy.INVALID : value;
        }

        /// <summary>
        /// Converts a spec ForgeTypeId back to the parameter type enum via ForgeTypes, and returns
        /// Invalid for any id that has no entry. A default-constructed ForgeTypeId has its own
        /// entry mapping to Invalid, so it gives the same answer as an unknown id.
        /// SpecTypeId.LinearForce comes back as ForcePerLength, because its second assignment in
        /// ForgeTypes replaces the first. So GetParameterType(GetParameterTypesId(LinearForce))
        /// yields ForcePerLength. As with GetParameterGroup, a null argument makes TryGetValue
        /// throw ArgumentNullException.
        /// </summary>
        public static ParameterTypeProxy GetParameterType(ForgeTypeId forgeTypeId)
        {
            // Uses the same negated TryGetValue pattern as the other three lookups. The var out
            // variable takes the dictionary's value type, ParameterTypeProxy.
            return !ForgeTypes.TryGetValue(forgeTypeId, out var value) ? ParameterTypeProxy.Invalid : value;
        }


        /// <summary>
        /// Outward table for groups, keyed by the enum. It is built with collection-initializer
        /// braces, which call Add. Listing an enum value twice would therefore throw
        /// ArgumentException while the static initializer runs, and the class would then fail with
        /// TypeInitializationException on first use. INVALID maps explicitly to
        /// GroupTypeId.General, the same id GetGroupId returns on a miss. An enum value added here
        /// without its reversed pair in ForgeGroups still converts outward but comes back from
        /// GetParameterGroup as INVALID.
        /// </summary>
        private static readonly Dictionary<ParameterGroupProxy, ForgeTypeId> Groups = new Dictionary<ParameterGroupProxy, ForgeTypeId>
        {
            { ParameterGroupProxy.INVALID, GroupTypeId.General },
            { ParameterGroupProxy.PG_ADSK_MODEL_PROPERTIES, GroupTypeId.AdskModelProperties },
            { ParameterGroupProxy.PG_ALTERNATE_UNITS, GroupTypeId.AlternateUnits },
            { ParameterGroupProxy.PG_ANALYSIS_RESULTS, GroupTypeId.AnalysisResults },
            { ParameterGroupProxy.PG_ANALYTICAL_ALIGNMENT, GroupTypeId.AnalyticalAlignment },
            { ParameterGroupProxy.PG_ANALYTICAL_MODEL, GroupTypeId.AnalyticalModel },
            { ParameterGroupProxy.PG_ANALYTICAL_PROPERTIES, GroupTypeId.AnalyticalProperties },
            { ParameterGroupProxy.PG_AREA, GroupTypeId.Area },
            { ParameterGroupProxy.PG_CONCEPTUAL_ENERGY_DATA, GroupTypeId.ConceptualEnergyData },
            { ParameterGroupProxy.PG_CONCEPTUAL_ENERGY_DATA_BUILDING_SERVICES, GroupTypeId.ConceptualEnergyDataBuildingServices },
            { ParameterGroupProxy.PG_CONSTRAINTS, GroupTypeId.Constraints },
            { ParameterGroupProxy.PG_CONSTRUCTION, GroupTypeId.Construction },
            { ParameterGroupProxy.PG_CONTINUOUSRAIL_BEGIN_BOTTOM_EXTENSION, GroupTypeId.ContinuousrailBeginBottomExtension },
            { ParameterGroupProxy.PG_CONTINUOUSRAIL_END_TOP_EXTENSION, GroupTypeId.ContinuousrailEndTopExtension },
            { ParameterGroupProxy.PG_COUPLER_ARRAY, GroupTypeId.CouplerArray },
            { ParameterGroupProxy.PG_CURTAIN_GRID, GroupTypeId.CurtainGrid },
            { ParameterGroupProxy.PG_CURTAIN_GRID_1, GroupTypeId.CurtainGridn1 },
            { ParameterGroupProxy.PG_CURTAIN_GRID_2, GroupTypeId.CurtainGridn2 },
            { ParameterGroupProxy.PG_CURTAIN_GRID_HORIZ, GroupTypeId.CurtainGridHoriz },
            { ParameterGroupProxy.PG_CURTAIN_GRID_U, GroupTypeId.CurtainGridU },
            { ParameterGroupProxy.PG_CURTAIN_GRID_V, GroupTypeId.CurtainGridV },
            { ParameterGroupProxy.PG_CURTAIN_GRID_VERT, GroupTypeId.CurtainGridVert },
            { ParameterGroupProxy.PG_CURTAIN_MULLION_1, GroupTypeId.CurtainMullionn1 },
            { ParameterGroupProxy.PG_CURTAIN_MULLION_2, GroupTypeId.CurtainMullionn2 },
            { ParameterGroupProxy.PG_CURTAIN_MULLION_HORIZ, GroupTypeId.CurtainMullionHoriz },
            { ParameterGroupProxy.PG_CURTAIN_MULLION_VERT, GroupTypeId.CurtainMullionVert },
            { ParameterGroupProxy.PG_DATA, GroupTypeId.Data },
            { ParameterGroupProxy.PG_DISPLAY, GroupTypeId.Display },
            { ParameterGroupProxy.PG_DIVISION_GEOMETRY, GroupTypeId.DivisionGeometry },
            { ParameterGroupProxy.PG_ELECTRICAL, GroupTypeId.Electrical },
            { ParameterGroupProxy.PG_ELECTRICAL_ANALYSIS, GroupTypeId.ElectricalAnalysis },
            { ParameterGroupProxy.PG_ELECTRICAL_CIRCUITING, GroupTypeId.ElectricalCircuiting },
            { ParameterGroupProxy.PG_ELECTRICAL_ENGINEERING, GroupTypeId.ElectricalEngineering },
            { ParameterGroupProxy.PG_ELECTRICAL_LIGHTING, GroupTypeId.ElectricalLighting },
            { ParameterGroupProxy.PG_ELECTRICAL_LOADS, GroupTypeId.ElectricalLoads },
            { ParameterGroupProxy.PG_ENERGY_ANALYSIS, GroupTypeId.EnergyAnalysis },
            { ParameterGroupProxy.PG_ENERGY_ANALYSIS_ADVANCED, GroupTypeId.EnergyAnalysisAdvanced },
            {
                ParameterGroupProxy.PG_ENERGY_ANALYSIS_BLDG_CONS_MTL_THERMAL_PROPS,
                GroupTypeId.EnergyAnalysisBldgConsMtlThermalProps
            },
            { ParameterGroupProxy.PG_ENERGY_ANALYSIS_BUILDING_DATA, GroupTypeId.EnergyAnalysisBuildingData },
            { ParameterGroupProxy.PG_ENERGY_ANALYSIS_CONCEPTUAL_MODEL, GroupTypeId.EnergyAnalysisConceptualModel },
            {
                ParameterGroupProxy.PG_ENERGY_ANALYSIS_DETAILED_AND_CONCEPTUAL_MODELS,
                GroupTypeId.EnergyAnalysisDetailedAndConceptualModels
            },
            { ParameterGroupProxy.PG_ENERGY_ANALYSIS_DETAILED_MODEL, GroupTypeId.EnergyAnalysisDetailedModel },
            { ParameterGroupProxy.PG_ENERGY_ANALYSIS_ROOM_SPACE_DATA, GroupTypeId.EnergyAnalysisRoomSpaceData },
            { ParameterGroupProxy.PG_FABRICATION_PRODUCT_DATA, GroupTypeId.FabricationProductData },
            { ParameterGroupProxy.PG_FIRE_PROTECTION, GroupTypeId.FireProtection },
            { ParameterGroupProxy.PG_FITTING, GroupTypeId.Fitting },
            { ParameterGroupProxy.PG_FLEXIBLE, GroupTypeId.Flexible },
            { ParameterGroupProxy.PG_FORCES, GroupTypeId.Forces },
            { ParameterGroupProxy.PG_GENERAL, GroupTypeId.General },
            { ParameterGroupProxy.PG_GEO_LOCATION, GroupTypeId.GeoLocation },
            { ParameterGroupProxy.PG_GEOMETRY, GroupTypeId.Geometry },
            { ParameterGroupProxy.PG_GEOMETRY_POSITIONING, GroupTypeId.GeometryPositioning },
            { ParameterGroupProxy.PG_GRAPHICS, GroupTypeId.Graphics },
            { ParameterGroupProxy.PG_GREEN_BUILDING, GroupTypeId.GreenBuilding },
            { ParameterGroupProxy.PG_IDENTITY_DATA, GroupTypeId.IdentityData },
            { ParameterGroupProxy.PG_IFC, GroupTypeId.Ifc },
            { ParameterGroupProxy.PG_INSULATION, GroupTypeId.Insulation },
            { ParameterGroupProxy.PG_LENGTH, GroupTypeId.Length },
            { ParameterGroupProxy.PG_LIGHT_PHOTOMETRICS, GroupTypeId.LightPhotometrics },
            { ParameterGroupProxy.PG_LINING, GroupTypeId.Lining },
            { ParameterGroupProxy.PG_MATERIALS, GroupTypeId.Materials },
            { ParameterGroupProxy.PG_MECHANICAL, GroupTypeId.Mechanical },
            { ParameterGroupProxy.PG_MECHANICAL_AIRFLOW, GroupTypeId.MechanicalAirflow },
            { ParameterGroupProxy.PG_MECHANICAL_LOADS, GroupTypeId.MechanicalLoads },
            { ParameterGroupProxy.PG_MOMENTS, GroupTypeId.Moments },
            { ParameterGroupProxy.PG_NODES, GroupTypeId.Nodes },
            { ParameterGroupProxy.PG_OVERALL_LEGEND, GroupTypeId.OverallLegend },
            { ParameterGroupProxy.PG_PATTERN, GroupTypeId.Pattern },
            { ParameterGroupProxy.PG_PATTERN_APPLICATION, GroupTypeId.PatternApplication },
            { ParameterGroupProxy.PG_PHASING, GroupTypeId.Phasing },
            { ParameterGroupProxy.PG_PLUMBING, GroupTypeId.Plumbing },
            { ParameterGroupProxy.PG_PRIMARY_END, GroupTypeId.PrimaryEnd },
            { ParameterGroupProxy.PG_PRIMARY_UNITS, GroupTypeId.PrimaryUnits },
            { ParameterGroupProxy.PG_PROFILE, GroupTypeId.Profile },
            { ParameterGroupProxy.PG_PROFILE_1, GroupTypeId.Profilen1 },
            { ParameterGroupProxy.PG_PROFILE_2, GroupTypeId.Profilen2 },
            { ParameterGroupProxy.PG_RAILING_SYSTEM_FAMILY_HANDRAILS, GroupTypeId.RailingSystemFamilyHandrails },
            {
                ParameterGroupProxy.PG_RAILING_SYSTEM_FAMILY_SEGMENT_PATTERN,
                GroupTypeId.RailingSystemFamilySegmentPattern
            },
            { ParameterGroupProxy.PG_RAILING_SYSTEM_FAMILY_TOP_RAIL, GroupTypeId.RailingSystemFamilyTopRail },
            {
                ParameterGroupProxy.PG_RAILING_SYSTEM_SECONDARY_FAMILY_HANDRAILS,
                GroupTypeId.RailingSystemSecondaryFamilyHandrails
            },
            {
                ParameterGroupProxy.PG_RAILING_SYSTEM_SEGMENT_PATTERN_REMAINDER,
                GroupTypeId.RailingSystemSegmentPatternRemainder
            },
            {
                ParameterGroupProxy.PG_RAILING_SYSTEM_SEGMENT_PATTERN_REPEAT,
                GroupTypeId.RailingSystemSegmentPatternRepeat
            },
            { ParameterGroupProxy.PG_RAILING_SYSTEM_SEGMENT_POSTS, GroupTypeId.RailingSystemSegmentPosts },
            { ParameterGroupProxy.PG_RAILING_SYSTEM_SEGMENT_U_GRID, GroupTypeId.RailingSystemSegmentUGrid },
            { ParameterGroupProxy.PG_RAILING_SYSTEM_SEGMENT_V_GRID, GroupTypeId.RailingSystemSegmentVGrid },
            { ParameterGroupProxy.PG_REBAR_ARRAY, GroupTypeId.RebarArray },
            { ParameterGroupProxy.PG_REBAR_SYSTEM_LAYERS, GroupTypeId.RebarSystemLayers },
            { ParameterGroupProxy.PG_REFERENCE, GroupTypeId.Reference },
            { ParameterGroupProxy.PG_RELEASES_MEMBER_FORCES, GroupTypeId.ReleasesMemberForces },
            { ParameterGroupProxy.PG_ROTATION_ABOUT, GroupTypeId.RotationAbout },
            { ParameterGroupProxy.PG_ROUTE_ANALYSIS, GroupTypeId.RouteAnalysis },
            { ParameterGroupProxy.PG_SECONDARY_END, GroupTypeId.SecondaryEnd },
            { ParameterGroupProxy.PG_SEGMENTS_FITTINGS, GroupTypeId.SegmentsFittings },
            { ParameterGroupProxy.PG_SLAB_SHAPE_EDIT, GroupTypeId.SlabShapeEdit },
            { ParameterGroupProxy.PG_SPLIT_PROFILE_DIMENSIONS, GroupTypeId.SplitProfileDimensions },
            { ParameterGroupProxy.PG_STAIR_RISERS, GroupTypeId.StairRisers },
            { ParameterGroupProxy.PG_STAIR_STRINGERS, GroupTypeId.StairStringers },
            { ParameterGroupProxy.PG_STAIR_TREADS, GroupTypeId.StairTreads },
            { ParameterGroupProxy.PG_STAIRS_CALCULATOR_RULES, GroupTypeId.StairsCalculatorRules },
            { ParameterGroupProxy.PG_STAIRS_OPEN_END_CONNECTION, GroupTypeId.StairsOpenEndConnection },
            { ParameterGroupProxy.PG_STAIRS_SUPPORTS, GroupTypeId.StairsSupports },
            { ParameterGroupProxy.PG_STAIRS_TREADS_RISERS, GroupTypeId.StairsTreadsRisers },
            { ParameterGroupProxy.PG_STAIRS_WINDERS, GroupTypeId.StairsWinders },
            { ParameterGroupProxy.PG_STRUCTURAL, GroupTypeId.Structural },
            { ParameterGroupProxy.PG_STRUCTURAL_ANALYSIS, GroupTypeId.StructuralAnalysis },
            { ParameterGroupProxy.PG_STRUCTURAL_SECTION_GEOMETRY, GroupTypeId.StructuralSectionGeometry },
            { ParameterGroupProxy.PG_SUPPORT, GroupTypeId.Support },
            { ParameterGroupProxy.PG_SYSTEMTYPE_RISEDROP, GroupTypeId.SystemtypeRisedrop },
            { ParameterGroupProxy.PG_TERMINATION, GroupTypeId.Termination },
            { ParameterGroupProxy.PG_TEXT, GroupTypeId.Text },
            { ParameterGroupProxy.PG_TITLE, GroupTypeId.Title },
            { ParameterGroupProxy.PG_TRANSLATION_IN, GroupTypeId.TranslationIn },
            { ParameterGroupProxy.PG_TRUSS_FAMILY_BOTTOM_CHORD, GroupTypeId.TrussFamilyBottomChord },
            { ParameterGroupProxy.PG_TRUSS_FAMILY_DIAG_WEB, GroupTypeId.TrussFamilyDiagWeb },
            { ParameterGroupProxy.PG_TRUSS_FAMILY_TOP_CHORD, GroupTypeId.TrussFamilyTopChord },
            { ParameterGroupProxy.PG_TRUSS_FAMILY_VERT_WEB, GroupTypeId.TrussFamilyVertWeb },
            { ParameterGroupProxy.PG_UNDERLAY, GroupTypeId.Underlay },
            { ParameterGroupProxy.PG_VIEW_CAMERA, GroupTypeId.ViewCamera },
            { ParameterGroupProxy.PG_VIEW_EXTENTS, GroupTypeId.ViewExtents },
            { ParameterGroupProxy.PG_VISIBILITY, GroupTypeId.Visibility }
        };

        /// <summary>
        /// Outward table for parameter types, keyed by the enum. Like Groups, it uses Add, so a
        /// repeated enum key throws during static initialization and makes the whole class
        /// unusable. Values may repeat: LinearForce and ForcePerLength both point at
        /// SpecTypeId.LinearForce. Invalid maps to a freshly constructed ForgeTypeId, which is a
        /// different result from the GroupTypeId.General fallback that GetParameterTypesId returns
        /// for values missing here. A new entry also needs its reverse in ForgeTypes, or
        /// GetParameterType returns Invalid for the converted id.
        /// </summary>
        private static readonly Dictionary<ParameterTypeProxy, ForgeTypeId> ParameterTypes = new Dictionary<ParameterTypeProxy, ForgeTypeId>
        {
            { ParameterTypeProxy.Invalid, new ForgeTypeId() },
            { ParameterTypeProxy.Text, SpecTypeId.String.Text },
            { ParameterTypeProxy.Integer, SpecTypeId.Int.Integer },
            { ParameterTypeProxy.Number, SpecTypeId.Number },
            { ParameterTypeProxy.Length, SpecTypeId.Length },
            { ParameterTypeProxy.Area, SpecTypeId.Area },
            { ParameterTypeProxy.Volume, SpecTypeId.Volume },
            { ParameterTypeProxy.Angle, SpecTypeId.Angle },
            { ParameterTypeProxy.URL, SpecTypeId.String.Url },
            { ParameterTypeProxy.Material, SpecTypeId.Reference.Material },
            { ParameterTypeProxy.YesNo, SpecTypeId.Boolean.YesNo },
            { ParameterTypeProxy.Force, SpecTypeId.Force },
            { ParameterTypeProxy.LinearForce, SpecTypeId.LinearForce },
            { ParameterTypeProxy.AreaForce, SpecTypeId.AreaForce },
            { ParameterTypeProxy.Moment, SpecTypeId.Moment },
            { ParameterTypeProxy.NumberOfPoles, SpecTypeId.Int.NumberOfPoles },
            { ParameterTypeProxy.LoadClassification, SpecTypeId.Reference.LoadClassification },
            { ParameterTypeProxy.Image, SpecTypeId.Reference.Image },
            { ParameterTypeProxy.MultilineText, SpecTypeId.String.MultilineText },
            { ParameterTypeProxy.HVACDensity, SpecTypeId.HvacDensity },
            { ParameterTypeProxy.HVACEnergy, SpecTypeId.HvacEnergy },
            { ParameterTypeProxy.HVACFriction, SpecTypeId.HvacFriction },
            { ParameterTypeProxy.HVACPower, SpecTypeId.HvacPower },
            { ParameterTypeProxy.HVACPowerDensity, SpecTypeId.HvacPowerDensity },
            { ParameterTypeProxy.HVACPressure, SpecTypeId.HvacPressure },
            { ParameterTypeProxy.HVACTemperature, SpecTypeId.HvacTemperature },
            { ParameterTypeProxy.HVACVelocity, SpecTypeId.HvacVelocity },
            { ParameterTypeProxy.HVACAirflow, SpecTypeId.AirFlow },
            { ParameterTypeProxy.HVACDuctSize, SpecTypeId.DuctSize },
            { ParameterTypeProxy.HVACCrossSection, SpecTypeId.CrossSection },
            { ParameterTypeProxy.HVACHeatGain, SpecTypeId.HeatGain },
            { ParameterTypeProxy.ElectricalCurrent, SpecTypeId.Current },
            { ParameterTypeProxy.ElectricalPotential, SpecTypeId.ElectricalPotential },
            { ParameterTypeProxy.ElectricalFrequency, SpecTypeId.ElectricalFrequency },
            { ParameterTypeProxy.ElectricalIlluminance, SpecTypeId.Illuminance },
            { ParameterTypeProxy.ElectricalLuminousFlux, SpecTypeId.LuminousFlux },
            { ParameterTypeProxy.ElectricalPower, SpecTypeId.ElectricalPower },
            { ParameterTypeProxy.HVACRoughness, SpecTypeId.HvacRoughness },
            { ParameterTypeProxy.ElectricalApparentPower, SpecTypeId.ApparentPower },
            { ParameterTypeProxy.ElectricalPowerDensity, SpecTypeId.ElectricalPowerDensity },
            { ParameterTypeProxy.PipingDensity, SpecTypeId.PipingDensity },
            { ParameterTypeProxy.PipingFlow, SpecTypeId.Flow },
            { ParameterTypeProxy.PipingFriction, SpecTypeId.PipingFriction },
            { ParameterTypeProxy.PipingPressure, SpecTypeId.PipingPressure },
            { ParameterTypeProxy.PipingTemperature, SpecTypeId.PipingTemperature },
            { ParameterTypeProxy.PipingVelocity, SpecTypeId.PipingVelocity },
            { ParameterTypeProxy.PipingViscosity, SpecTypeId.PipingViscosity },
            { ParameterTypeProxy.PipeSize, SpecTypeId.PipeSize },
            { ParameterTypeProxy.PipingRoughness, SpecTypeId.PipingRoughness },
            { ParameterTypeProxy.Stress, SpecTypeId.Stress },
            { ParameterTypeProxy.UnitWeight, SpecTypeId.UnitWeight },
            { ParameterTypeProxy.ThermalExpansion, SpecTypeId.ThermalExpansionCoefficient },
            { ParameterTypeProxy.LinearMoment, SpecTypeId.LinearMoment },
            { ParameterTypeProxy.ForcePerLength, SpecTypeId.LinearForce },
            { ParameterTypeProxy.LinearForcePerLength, SpecTypeId.LinearForceScale },
            { ParameterTypeProxy.AreaForcePerLength, SpecTypeId.AreaForceScale },
            { ParameterTypeProxy.PipingVolume, SpecTypeId.PipingVolume },
            { ParameterTypeProxy.HVACViscosity, SpecTypeId.HvacViscosity },
            { ParameterTypeProxy.HVACCoefficientOfHeatTransfer, SpecTypeId.HeatTransferCoefficient },
            { ParameterTypeProxy.HVACAirflowDensity, SpecTypeId.AirFlowDensity },
            { ParameterTypeProxy.Slope, SpecTypeId.Slope },
            { ParameterTypeProxy.HVACCoolingLoad, SpecTypeId.CoolingLoad },
            { ParameterTypeProxy.HVACCoolingLoadDividedByArea, SpecTypeId.CoolingLoadDividedByArea },
            { ParameterTypeProxy.HVACCoolingLoadDividedByVolume, SpecTypeId.CoolingLoadDividedByVolume },
            { ParameterTypeProxy.HVACHeatingLoad, SpecTypeId.HeatingLoad },
            { ParameterTypeProxy.HVACHeatingLoadDividedByArea, SpecTypeId.HeatingLoadDividedByArea },
            { ParameterTypeProxy.HVACHeatingLoadDividedByVolume, SpecTypeId.HeatingLoadDividedByVolume },
            { ParameterTypeProxy.HVACAirflowDividedByVolume, SpecTypeId.AirFlowDividedByVolume },
            { ParameterTypeProxy.HVACAirflowDividedByCoolingLoad, SpecTypeId.AirFlowDividedByCoolingLoad },
            { ParameterTypeProxy.HVACAreaDividedByCoolingLoad, SpecTypeId.AreaDividedByCoolingLoad },
            { ParameterTypeProxy.WireSize, SpecTypeId.WireDiameter },
            { ParameterTypeProxy.HVACSlope, SpecTypeId.HvacSlope },
            { ParameterTypeProxy.PipingSlope, SpecTypeId.PipingSlope },
            { ParameterTypeProxy.Currency, SpecTypeId.Currency },
            { ParameterTypeProxy.ElectricalEfficacy, SpecTypeId.Efficacy },
            { ParameterTypeProxy.ElectricalWattage, SpecTypeId.Wattage },
            { ParameterTypeProxy.ColorTemperature, SpecTypeId.ColorTemperature },
            { ParameterTypeProxy.ElectricalLuminousIntensity, SpecTypeId.LuminousIntensity },
            { ParameterTypeProxy.ElectricalLuminance, SpecTypeId.Luminance },
            { ParameterTypeProxy.HVACAreaDividedByHeatingLoad, SpecTypeId.AreaDividedByHeatingLoad },
            { ParameterTypeProxy.HVACFactor, SpecTypeId.Factor },
            { ParameterTypeProxy.ElectricalTemperature, SpecTypeId.ElectricalTemperature },
            { ParameterTypeProxy.ElectricalCableTraySize, SpecTypeId.CableTraySize },
            { ParameterTypeProxy.ElectricalConduitSize, SpecTypeId.ConduitSize },
            { ParameterTypeProxy.ReinforcementVolume, SpecTypeId.ReinforcementVolume },
            { ParameterTypeProxy.ReinforcementLength, SpecTypeId.ReinforcementLength },
            { ParameterTypeProxy.ElectricalDemandFactor, SpecTypeId.DemandFactor },
            { ParameterTypeProxy.HVACDuctInsulationThickness, SpecTypeId.DuctInsulationThickness },
            { ParameterTypeProxy.HVACDuctLiningThickness, SpecTypeId.DuctLiningThickness },
            { ParameterTypeProxy.PipeInsulationThickness, SpecTypeId.PipeInsulationThickness },
            { ParameterTypeProxy.HVACThermalResistance, SpecTypeId.ThermalResistance },
            { ParameterTypeProxy.HVACThermalMass, SpecTypeId.ThermalMass },
            { ParameterTypeProxy.Acceleration, SpecTypeId.Acceleration },
            { ParameterTypeProxy.BarDiameter, SpecTypeId.BarDiameter },
            { ParameterTypeProxy.CrackWidth, SpecTypeId.CrackWidth },
            { ParameterTypeProxy.DisplacementDeflection, SpecTypeId.Displacement },
            { ParameterTypeProxy.Energy, SpecTypeId.Energy },
            { ParameterTypeProxy.StructuralFrequency, SpecTypeId.StructuralFrequency },
            { ParameterTypeProxy.Mass, SpecTypeId.Mass },
            { ParameterTypeProxy.MassPerUnitLength, SpecTypeId.MassPerUnitLength },
            { ParameterTypeProxy.MomentOfInertia, SpecTypeId.MomentOfInertia },
            { ParameterTypeProxy.SurfaceArea, SpecTypeId.SurfaceAreaPerUnitLength },
            { ParameterTypeProxy.Period, SpecTypeId.Period },
            { ParameterTypeProxy.Pulsation, SpecTypeId.Pulsation },
            { ParameterTypeProxy.ReinforcementArea, SpecTypeId.ReinforcementArea },
            { ParameterTypeProxy.ReinforcementAreaPerUnitLength, SpecTypeId.ReinforcementAreaPerUnitLength },
            { ParameterTypeProxy.ReinforcementCover, SpecTypeId.ReinforcementCover },
            { ParameterTypeProxy.ReinforcementSpacing, SpecTypeId.ReinforcementSpacing },
            { ParameterTypeProxy.Rotation, SpecTypeId.Rotation },
            { ParameterTypeProxy.SectionArea, SpecTypeId.SectionArea },
            { ParameterTypeProxy.SectionDimension, SpecTypeId.SectionDimension },
            { ParameterTypeProxy.SectionModulus, SpecTypeId.SectionModulus },
            { ParameterTypeProxy.SectionProperty, SpecTypeId.SectionProperty },
            { ParameterTypeProxy.StructuralVelocity, SpecTypeId.StructuralVelocity },
            { ParameterTypeProxy.WarpingConstant, SpecTypeId.WarpingConstant },
            { ParameterTypeProxy.Weight, SpecTypeId.Weight },
            { ParameterTypeProxy.WeightPerUnitLength, SpecTypeId.WeightPerUnitLength },
            { ParameterTypeProxy.HVACThermalConductivity, SpecTypeId.ThermalConductivity },
            { ParameterTypeProxy.HVACSpecificHeat, SpecTypeId.SpecificHeat },
            { ParameterTypeProxy.HVACSpecificHeatOfVaporization, SpecTypeId.SpecificHeatOfVaporization },
            { ParameterTypeProxy.HVACPermeability, SpecTypeId.Permeability },
            { ParameterTypeProxy.ElectricalResistivity, SpecTypeId.ElectricalResistivity },
            { ParameterTypeProxy.MassDensity, SpecTypeId.MassDensity },
            { ParameterTypeProxy.MassPerUnitArea, SpecTypeId.MassPerUnitArea },
            { ParameterTypeProxy.PipeDimension, SpecTypeId.PipeDimension },
            { ParameterTypeProxy.PipeMass, SpecTypeId.PipingMass },
            { ParameterTypeProxy.PipeMassPerUnitLength, SpecTypeId.PipeMassPerUnitLength }
        };

        /// <summary>
        /// Inward table for groups, keyed by ForgeTypeId, so lookups depend on that type's Equals
        /// and GetHashCode. It is built with indexer initializers, which assign rather than call
        /// Add, so a repeated key overwrites instead of throwing. GroupTypeId.General appears
        /// twice, first with INVALID and later with PG_GENERAL. With both keys equal, the later
        /// assignment wins and General maps to PG_GENERAL. Rewriting this initializer in the brace
        /// Add form would make that duplicate throw during static initialization.
        /// </summary>
        private static readonly Dictionary<ForgeTypeId,ParameterGroupProxy> ForgeGroups = new Dictionary<ForgeTypeId, ParameterGroupProxy>
        {
            [GroupTypeId.General] = ParameterGroupProxy.INVALID,
            [GroupTypeId.AdskModelProperties] = ParameterGroupProxy.PG_ADSK_MODEL_PROPERTIES,
            [GroupTypeId.AlternateUnits] = ParameterGroupProxy.PG_ALTERNATE_UNITS,
            [GroupTypeId.AnalysisResults] = ParameterGroupProxy.PG_ANALYSIS_RESULTS,
            [GroupTypeId.AnalyticalAlignment] = ParameterGroupProxy.PG_ANALYTICAL_ALIGNMENT,
            [GroupTypeId.AnalyticalModel] = ParameterGroupProxy.PG_ANALYTICAL_MODEL,
            [GroupTypeId.AnalyticalProperties] = ParameterGroupProxy.PG_ANALYTICAL_PROPERTIES,
            [GroupTypeId.Area] = ParameterGroupProxy.PG_AREA,
            [GroupTypeId.ConceptualEnergyData] = ParameterGroupProxy.PG_CONCEPTUAL_ENERGY_DATA,
            [GroupTypeId.ConceptualEnergyDataBuildingServices] = ParameterGroupProxy.PG_CONCEPTUAL_ENERGY_DATA_BUILDING_SERVICES,
            [GroupTypeId.Constraints] = ParameterGroupProxy.PG_CONSTRAINTS,
            [GroupTypeId.Construction] = ParameterGroupProxy.PG_CONSTRUCTION,
            [GroupTypeId.ContinuousrailBeginBottomExtension] = ParameterGroupProxy.PG_CONTINUOUSRAIL_BEGIN_BOTTOM_EXTENSION,
            [GroupTypeId.ContinuousrailEndTopExtension] = ParameterGroupProxy.PG_CONTINUOUSRAIL_END_TOP_EXTENSION,
            [GroupTypeId.CouplerArray] = ParameterGroupProxy.PG_COUPLER_ARRAY,
            [GroupTypeId.CurtainGrid] = ParameterGroupProxy.PG_CURTAIN_GRID,
            [GroupTypeId.CurtainGridn1] = ParameterGroupProxy.PG_CURTAIN_GRID_1,
            [GroupTypeId.CurtainGridn2] = ParameterGroupProxy.PG_CURTAIN_GRID_2,
            [GroupTypeId.CurtainGridHoriz] = ParameterGroupProxy.PG_CURTAIN_GRID_HORIZ,
            [GroupTypeId.CurtainGridU] = ParameterGroupProxy.PG_CURTAIN_GRID_U,
            [GroupTypeId.CurtainGridV] = ParameterGroupProxy.PG_CURTAIN_GRID_V,
            [GroupTypeId.CurtainGridVert] = ParameterGroupProxy.PG_CURTAIN_GRID_VERT,
            [GroupTypeId.CurtainMullionn1] = ParameterGroupProxy.PG_CURTAIN_MULLION_1,
            [GroupTypeId.CurtainMullionn2] = ParameterGroupProxy.PG_CURTAIN_MULLION_2,
            [GroupTypeId.CurtainMullionHoriz] = ParameterGroupProxy.PG_CURTAIN_MULLION_HORIZ,
            [GroupTypeId.CurtainMullionVert] = ParameterGroupProxy.PG_CURTAIN_MULLION_VERT,
            [GroupTypeId.Data] = ParameterGroupProxy.PG_DATA,
            [GroupTypeId.Display] = ParameterGroupProxy.PG_DISPLAY,
            [GroupTypeId.DivisionGeometry] = ParameterGroupProxy.PG_DIVISION_GEOMETRY,
            [GroupTypeId.Electrical] = ParameterGroupProxy.PG_ELECTRICAL,
            [GroupTypeId.ElectricalAnalysis] = ParameterGroupProxy.PG_ELECTRICAL_ANALYSIS,
            [GroupTypeId.ElectricalCircuiting] = ParameterGroupProxy.PG_ELECTRICAL_CIRCUITING,
            [GroupTypeId.ElectricalEngineering] = ParameterGroupProxy.PG_ELECTRICAL_ENGINEERING,
            [GroupTypeId.ElectricalLighting] = ParameterGroupProxy.PG_ELECTRICAL_LIGHTING,
            [GroupTypeId.ElectricalLoads] = ParameterGroupProxy.PG_ELECTRICAL_LOADS,
            [GroupTypeId.EnergyAnalysis] = ParameterGroupProxy.PG_ENERGY_ANALYSIS,
            [GroupTypeId.EnergyAnalysisAdvanced] = ParameterGroupProxy.PG_ENERGY_ANALYSIS_ADVANCED,
            [GroupTypeId.EnergyAnalysisBldgConsMtlThermalProps] = ParameterGroupProxy.PG_ENERGY_ANALYSIS_BLDG_CONS_MTL_THERMAL_PROPS,
            [GroupTypeId.EnergyAnalysisBuildingData] = ParameterGroupProxy.PG_ENERGY_ANALYSIS_BUILDING_DATA,
            [GroupTypeId.EnergyAnalysisConceptualModel] = ParameterGroupProxy.PG_ENERGY_ANALYSIS_CONCEPTUAL_MODEL,
            [GroupTypeId.EnergyAnalysisDetailedAndConceptualModels] = ParameterGroupProxy.PG_ENERGY_ANALYSIS_DETAILED_AND_CONCEPTUAL_MODELS,
            [GroupTypeId.EnergyAnalysisDetailedModel] = ParameterGroupProxy.PG_ENERGY_ANALYSIS_DETAILED_MODEL,
            [GroupTypeId.EnergyAnalysisRoomSpaceData] = ParameterGroupProxy.PG_ENERGY_ANALYSIS_ROOM_SPACE_DATA,
            [GroupTypeId.FabricationProductData] = ParameterGroupProxy.PG_FABRICATION_PRODUCT_DATA,
            [GroupTypeId.FireProtection] = ParameterGroupProxy.PG_FIRE_PROTECTION,
            [GroupTypeId.Fitting] = ParameterGroupProxy.PG_FITTING,
            [GroupTypeId.Flexible] = ParameterGroupProxy.PG_FLEXIBLE,
            [GroupTypeId.Forces] = ParameterGroupProxy.PG_FORCES,
            [GroupTypeId.General] = ParameterGroupProxy.PG_GENERAL,
            [GroupTypeId.GeoLocation] = ParameterGroupProxy.PG_GEO_LOCATION,
            [GroupTypeId.Geometry] = ParameterGroupProxy.PG_GEOMETRY,
            [GroupTypeId.GeometryPositioning] = ParameterGroupProxy.PG_GEOMETRY_POSITIONING,
            [GroupTypeId.Graphics] = ParameterGroupProxy.PG_GRAPHICS,
            [GroupTypeId.GreenBuilding] = ParameterGroupProxy.PG_GREEN_BUILDING,
            [GroupTypeId.IdentityData] = ParameterGroupProxy.PG_IDENTITY_DATA,
            [GroupTypeId.Ifc] = ParameterGroupProxy.PG_IFC,
            [GroupTypeId.Insulation] = ParameterGroupProxy.PG_INSULATION,
            [GroupTypeId.Length] = ParameterGroupProxy.PG_LENGTH,
            [GroupTypeId.LightPhotometrics] = ParameterGroupProxy.PG_LIGHT_PHOTOMETRICS,
            [GroupTypeId.Lining] = ParameterGroupProxy.PG_LINING,
            [GroupTypeId.Materials] = ParameterGroupProxy.PG_MATERIALS,
            [GroupTypeId.Mechanical] = ParameterGroupProxy.PG_MECHANICAL,
            [GroupTypeId.MechanicalAirflow] = ParameterGroupProxy.PG_MECHANICAL_AIRFLOW,
            [GroupTypeId.MechanicalLoads] = ParameterGroupProxy.PG_MECHANICAL_LOADS,
            [GroupTypeId.Moments] = ParameterGroupProxy.PG_MOMENTS,
            [GroupTypeId.Nodes] = ParameterGroupProxy.PG_NODES,
            [GroupTypeId.OverallLegend] = ParameterGroupProxy.PG_OVERALL_LEGEND,
            [GroupTypeId.Pattern] = ParameterGroupProxy.PG_PATTERN,
            [GroupTypeId.PatternApplication] = ParameterGroupProxy.PG_PATTERN_APPLICATION,
            [GroupTypeId.Phasing] = ParameterGroupProxy.PG_PHASING,
            [GroupTypeId.Plumbing] = ParameterGroupProxy.PG_PLUMBING,
            [GroupTypeId.PrimaryEnd] = ParameterGroupProxy.PG_PRIMARY_END,
            [GroupTypeId.PrimaryUnits] = ParameterGroupProxy.PG_PRIMARY_UNITS,
            [GroupTypeId.Profile] = ParameterGroupProxy.PG_PROFILE,
            [GroupTypeId.Profilen1] = ParameterGroupProxy.PG_PROFILE_1,
            [GroupTypeId.Profilen2] = ParameterGroupProxy.PG_PROFILE_2,
            [GroupTypeId.RailingSystemFamilyHandrails] = ParameterGroupProxy.PG_RAILING_SYSTEM_FAMILY_HANDRAILS,
            [GroupTypeId.RailingSystemFamilySegmentPattern] = ParameterGroupProxy.PG_RAILING_SYSTEM_FAMILY_SEGMENT_PATTERN,
            [GroupTypeId.RailingSystemFamilyTopRail] = ParameterGroupProxy.PG_RAILING_SYSTEM_FAMILY_TOP_RAIL,
            [GroupTypeId.RailingSystemSecondaryFamilyHandrails] = ParameterGroupProxy.PG_RAILING_SYSTEM_SECONDARY_FAMILY_HANDRAILS,
            [GroupTypeId.RailingSystemSegmentPatternRemainder] = ParameterGroupProxy.PG_RAILING_SYSTEM_SEGMENT_PATTERN_REMAINDER,
            [GroupTypeId.RailingSystemSegmentPatternRepeat] = ParameterGroupProxy.PG_RAILING_SYSTEM_SEGMENT_PATTERN_REPEAT,
            [GroupTypeId.RailingSystemSegmentPosts] = ParameterGroupProxy.PG_RAILING_SYSTEM_SEGMENT_POSTS,
            [GroupTypeId.RailingSystemSegmentUGrid] = ParameterGroupProxy.PG_RAILING_SYSTEM_SEGMENT_U_GRID,
            [GroupTypeId.RailingSystemSegmentVGrid] = ParameterGroupProxy.PG_RAILING_SYSTEM_SEGMENT_V_GRID,
            [GroupTypeId.RebarArray] = ParameterGroupProxy.PG_REBAR_ARRAY,
            [GroupTypeId.RebarSystemLayers] = ParameterGroupProxy.PG_REBAR_SYSTEM_LAYERS,
            [GroupTypeId.Reference] = ParameterGroupProxy.PG_REFERENCE,
            [GroupTypeId.ReleasesMemberForces] = ParameterGroupProxy.PG_RELEASES_MEMBER_FORCES,
            [GroupTypeId.RotationAbout] = ParameterGroupProxy.PG_ROTATION_ABOUT,
            [GroupTypeId.RouteAnalysis] = ParameterGroupProxy.PG_ROUTE_ANALYSIS,
            [GroupTypeId.SecondaryEnd] = ParameterGroupProxy.PG_SECONDARY_END,
            [GroupTypeId.SegmentsFittings] = ParameterGroupProxy.PG_SEGMENTS_FITTINGS,
            [GroupTypeId.SlabShapeEdit] = ParameterGroupProxy.PG_SLAB_SHAPE_EDIT,
            [GroupTypeId.SplitProfileDimensions] = ParameterGroupProxy.PG_SPLIT_PROFILE_DIMENSIONS,
            [GroupTypeId.StairRisers] = ParameterGroupProxy.PG_STAIR_RISERS,
            [GroupTypeId.StairStringers] = ParameterGroupProxy.PG_STAIR_STRINGERS,
            [GroupTypeId.StairTreads] = ParameterGroupProxy.PG_STAIR_TREADS,
            [GroupTypeId.StairsCalculatorRules] = ParameterGroupProxy.PG_STAIRS_CALCULATOR_RULES,
            [GroupTypeId.StairsOpenEndConnection] = ParameterGroupProxy.PG_STAIRS_OPEN_END_CONNECTION,
            [GroupTypeId.StairsSupports] = ParameterGroupProxy.PG_STAIRS_SUPPORTS,
            [GroupTypeId.StairsTreadsRisers] = ParameterGroupProxy.PG_STAIRS_TREADS_RISERS,
            [GroupTypeId.StairsWinders] = ParameterGroupProxy.PG_STAIRS_WINDERS,
            [GroupTypeId.Structural] = ParameterGroupProxy.PG_STRUCTURAL,
            [GroupTypeId.StructuralAnalysis] = ParameterGroupProxy.PG_STRUCTURAL_ANALYSIS,
            [GroupTypeId.StructuralSectionGeometry] = ParameterGroupProxy.PG_STRUCTURAL_SECTION_GEOMETRY,
            [GroupTypeId.Support] = ParameterGroupProxy.PG_SUPPORT,
            [GroupTypeId.SystemtypeRisedrop] = ParameterGroupProxy.PG_SYSTEMTYPE_RISEDROP,
            [GroupTypeId.Termination] = ParameterGroupProxy.PG_TERMINATION,
            [GroupTypeId.Text] = ParameterGroupProxy.PG_TEXT,
            [GroupTypeId.Title] = ParameterGroupProxy.PG_TITLE,
            [GroupTypeId.TranslationIn] = ParameterGroupProxy.PG_TRANSLATION_IN,
            [GroupTypeId.TrussFamilyBottomChord] = ParameterGroupProxy.PG_TRUSS_FAMILY_BOTTOM_CHORD,
            [GroupTypeId.TrussFamilyDiagWeb] = ParameterGroupProxy.PG_TRUSS_FAMILY_DIAG_WEB,
            [GroupTypeId.TrussFamilyTopChord] = ParameterGroupProxy.PG_TRUSS_FAMILY_TOP_CHORD,
            [GroupTypeId.TrussFamilyVertWeb] = ParameterGroupProxy.PG_TRUSS_FAMILY_VERT_WEB,
            [GroupTypeId.Underlay] = ParameterGroupProxy.PG_UNDERLAY,
            [GroupTypeId.ViewCamera] = ParameterGroupProxy.PG_VIEW_CAMERA,
            [GroupTypeId.ViewExtents] = ParameterGroupProxy.PG_VIEW_EXTENTS,
            [GroupTypeId.Visibility] = ParameterGroupProxy.PG_VISIBILITY
        };

        /// <summary>
        /// Inward table for parameter types, also built with indexer initializers, so a repeated
        /// key overwrites without any error. SpecTypeId.LinearForce is assigned twice, first to
        /// LinearForce and later to ForcePerLength, which leaves ForcePerLength as the result.
        /// Swapping the order of those two lines would change which enum value GetParameterType
        /// returns. The first entry keys on a default-constructed ForgeTypeId, so such an id
        /// converts to Invalid through a table hit rather than through the fallback.
        /// </summary>
        private static readonly Dictionary<ForgeTypeId, ParameterTypeProxy> ForgeTypes =
            new Dictionary<ForgeTypeId, ParameterTypeProxy>
            {
                [new ForgeTypeId()] = ParameterTypeProxy.Invalid,
                [SpecTypeId.String.Text] = ParameterTypeProxy.Text,
                [SpecTypeId.Int.Integer] = ParameterTypeProxy.Integer,
                [SpecTypeId.Number] = ParameterTypeProxy.Number,
                [SpecTypeId.Length] = ParameterTypeProxy.Length,
                [SpecTypeId.Area] = ParameterTypeProxy.Area,
                [SpecTypeId.Volume] = ParameterTypeProxy.Volume,
                [SpecTypeId.Angle] = ParameterTypeProxy.Angle,
                [SpecTypeId.String.Url] = ParameterTypeProxy.URL,
                [SpecTypeId.Reference.Material] = ParameterTypeProxy.Material,
                [SpecTypeId.Boolean.YesNo] = ParameterTypeProxy.YesNo,
                [SpecTypeId.Force] = ParameterTypeProxy.Force,
                [SpecTypeId.LinearForce] = ParameterTypeProxy.LinearForce,
                [SpecTypeId.AreaForce] = ParameterTypeProxy.AreaForce,
                [SpecTypeId.Moment] = ParameterTypeProxy.Moment,
                [SpecTypeId.Int.NumberOfPoles] = ParameterTypeProxy.NumberOfPoles,
                [SpecTypeId.Reference.LoadClassification] = ParameterTypeProxy.LoadClassification,
                [SpecTypeId.Reference.Image] = ParameterTypeProxy.Image,
                [SpecTypeId.String.MultilineText] = ParameterTypeProxy.MultilineText,
                [SpecTypeId.HvacDensity] = ParameterTypeProxy.HVACDensity,
                [SpecTypeId.HvacEnergy] = ParameterTypeProxy.HVACEnergy,
                [SpecTypeId.HvacFriction] = ParameterTypeProxy.HVACFriction,
                [SpecTypeId.HvacPower] = ParameterTypeProxy.HVACPower,
                [SpecTypeId.HvacPowerDensity] = ParameterTypeProxy.HVACPowerDensity,
                [SpecTypeId.HvacPressure] = ParameterTypeProxy.HVACPressure,
                [SpecTypeId.HvacTemperature] = ParameterTypeProxy.HVACTemperature,
                [SpecTypeId.HvacVelocity] = ParameterTypeProxy.HVACVelocity,
                [SpecTypeId.AirFlow] = ParameterTypeProxy.HVACAirflow,
                [SpecTypeId.DuctSize] = ParameterTypeProxy.HVACDuctSize,
                [SpecTypeId.CrossSection] = ParameterTypeProxy.HVACCrossSection,
                [SpecTypeId.HeatGain] = ParameterTypeProxy.HVACHeatGain,
                [SpecTypeId.Current] = ParameterTypeProxy.ElectricalCurrent,
                [SpecTypeId.ElectricalPotential] = ParameterTypeProxy.ElectricalPotential,
                [SpecTypeId.ElectricalFrequency] = ParameterTypeProxy.ElectricalFrequency,
                [SpecTypeId.Illuminance] = ParameterTypeProxy.ElectricalIlluminance,
                [SpecTypeId.LuminousFlux] = ParameterTypeProxy.ElectricalLuminousFlux,
                [SpecTypeId.ElectricalPower] = ParameterTypeProxy.ElectricalPower,
                [SpecTypeId.HvacRoughness] = ParameterTypeProxy.HVACRoughness,
                [SpecTypeId.ApparentPower] = ParameterTypeProxy.ElectricalApparentPower,
                [SpecTypeId.ElectricalPowerDensity] = ParameterTypeProxy.ElectricalPowerDensity,
                [SpecTypeId.PipingDensity] = ParameterTypeProxy.PipingDensity,
                [SpecTypeId.Flow] = ParameterTypeProxy.PipingFlow,
                [SpecTypeId.PipingFriction] = ParameterTypeProxy.PipingFriction,
                [SpecTypeId.PipingPressure] = ParameterTypeProxy.PipingPressure,
                [SpecTypeId.PipingTemperature] = ParameterTypeProxy.PipingTemperature,
                [SpecTypeId.PipingVelocity] = ParameterTypeProxy.PipingVelocity,
                [SpecTypeId.PipingViscosity] = ParameterTypeProxy.PipingViscosity,
                [SpecTypeId.PipeSize] = ParameterTypeProxy.PipeSize,
                [SpecTypeId.PipingRoughness] = ParameterTypeProxy.PipingRoughness,
                [SpecTypeId.Stress] = ParameterTypeProxy.Stress,
                [SpecTypeId.UnitWeight] = ParameterTypeProxy.UnitWeight,
                [SpecTypeId.ThermalExpansionCoefficient] = ParameterTypeProxy.ThermalExpansion,
                [SpecTypeId.LinearMoment] = ParameterTypeProxy.LinearMoment,
                [SpecTypeId.LinearForce] = ParameterTypeProxy.ForcePerLength,
                [SpecTypeId.LinearForceScale] = ParameterTypeProxy.LinearForcePerLength,
                [SpecTypeId.AreaForceScale] = ParameterTypeProxy.AreaForcePerLength,
                [SpecTypeId.PipingVolume] = ParameterTypeProxy.PipingVolume,
                [SpecTypeId.HvacViscosity] = ParameterTypeProxy.HVACViscosity,
                [SpecTypeId.HeatTransferCoefficient] = ParameterTypeProxy.HVACCoefficientOfHeatTransfer,
                [SpecTypeId.AirFlowDensity] = ParameterTypeProxy.HVACAirflowDensity,
                [SpecTypeId.Slope] = ParameterTypeProxy.Slope,
                [SpecTypeId.CoolingLoad] = ParameterTypeProxy.HVACCoolingLoad,
                [SpecTypeId.CoolingLoadDividedByArea] = ParameterTypeProxy.HVACCoolingLoadDividedByArea,
                [SpecTypeId.CoolingLoadDividedByVolume] = ParameterTypeProxy.HVACCoolingLoadDividedByVolume,
                [SpecTypeId.HeatingLoad] = ParameterTypeProxy.HVACHeatingLoad,
                [SpecTypeId.HeatingLoadDividedByArea] = ParameterTypeProxy.HVACHeatingLoadDividedByArea,
                [SpecTypeId.HeatingLoadDividedByVolume] = ParameterTypeProxy.HVACHeatingLoadDividedByVolume,
                [SpecTypeId.AirFlowDividedByVolume] = ParameterTypeProxy.HVACAirflowDividedByVolume,
                [SpecTypeId.AirFlowDividedByCoolingLoad] = ParameterTypeProxy.HVACAirflowDividedByCoolingLoad,
                [SpecTypeId.AreaDividedByCoolingLoad] = ParameterTypeProxy.HVACAreaDividedByCoolingLoad,
                [SpecTypeId.WireDiameter] = ParameterTypeProxy.WireSize,
                [SpecTypeId.HvacSlope] = ParameterTypeProxy.HVACSlope,
                [SpecTypeId.PipingSlope] = ParameterTypeProxy.PipingSlope,
                [SpecTypeId.Currency] = ParameterTypeProxy.Currency,
                [SpecTypeId.Efficacy] = ParameterTypeProxy.ElectricalEfficacy,
                [SpecTypeId.Wattage] = ParameterTypeProxy.ElectricalWattage,
                [SpecTypeId.ColorTemperature] = ParameterTypeProxy.ColorTemperature,
                [SpecTypeId.LuminousIntensity] = ParameterTypeProxy.ElectricalLuminousIntensity,
                [SpecTypeId.Luminance] = ParameterTypeProxy.ElectricalLuminance,
                [SpecTypeId.AreaDividedByHeatingLoad] = ParameterTypeProxy.HVACAreaDividedByHeatingLoad,
                [SpecTypeId.Factor] = ParameterTypeProxy.HVACFactor,
                [SpecTypeId.ElectricalTemperature] = ParameterTypeProxy.ElectricalTemperature,
                [SpecTypeId.CableTraySize] = ParameterTypeProxy.ElectricalCableTraySize,
                [SpecTypeId.ConduitSize] = ParameterTypeProxy.ElectricalConduitSize,
                [SpecTypeId.ReinforcementVolume] = ParameterTypeProxy.ReinforcementVolume,
                [SpecTypeId.ReinforcementLength] = ParameterTypeProxy.ReinforcementLength,
                [SpecTypeId.DemandFactor] = ParameterTypeProxy.ElectricalDemandFactor,
                [SpecTypeId.DuctInsulationThickness] = ParameterTypeProxy.HVACDuctInsulationThickness,
                [SpecTypeId.DuctLiningThickness] = ParameterTypeProxy.HVACDuctLiningThickness,
                [SpecTypeId.PipeInsulationThickness] = ParameterTypeProxy.PipeInsulationThickness,
                [SpecTypeId.ThermalResistance] = ParameterTypeProxy.HVACThermalResistance,
                [SpecTypeId.ThermalMass] = ParameterTypeProxy.HVACThermalMass,
                [SpecTypeId.Acceleration] = ParameterTypeProxy.Acceleration,
                [SpecTypeId.BarDiameter] = ParameterTypeProxy.BarDiameter,
                [SpecTypeId.CrackWidth] = ParameterTypeProxy.CrackWidth,
                [SpecTypeId.Displacement] = ParameterTypeProxy.DisplacementDeflection,
                [SpecTypeId.Energy] = ParameterTypeProxy.Energy,
                [SpecTypeId.StructuralFrequency] = ParameterTypeProxy.StructuralFrequency,
                [SpecTypeId.Mass] = ParameterTypeProxy.Mass,
                [SpecTypeId.MassPerUnitLength] = ParameterTypeProxy.MassPerUnitLength,
                [SpecTypeId.MomentOfInertia] = ParameterTypeProxy.MomentOfInertia,
                [SpecTypeId.SurfaceAreaPerUnitLength] = ParameterTypeProxy.SurfaceArea,
                [SpecTypeId.Period] = ParameterTypeProxy.Period,
                [SpecTypeId.Pulsation] = ParameterTypeProxy.Pulsation,
                [SpecTypeId.ReinforcementArea] = ParameterTypeProxy.ReinforcementArea,
                [SpecTypeId.ReinforcementAreaPerUnitLength] = ParameterTypeProxy.ReinforcementAreaPerUnitLength,
                [SpecTypeId.ReinforcementCover] = ParameterTypeProxy.ReinforcementCover,
                [SpecTypeId.ReinforcementSpacing] = ParameterTypeProxy.ReinforcementSpacing,
                [SpecTypeId.Rotation] = ParameterTypeProxy.Rotation,
                [SpecTypeId.SectionArea] = ParameterTypeProxy.SectionArea,
                [SpecTypeId.SectionDimension] = ParameterTypeProxy.SectionDimension,
                [SpecTypeId.SectionModulus] = ParameterTypeProxy.SectionModulus,
                [SpecTypeId.SectionProperty] = ParameterTypeProxy.SectionProperty,
                [SpecTypeId.StructuralVelocity] = ParameterTypeProxy.StructuralVelocity,
                [SpecTypeId.WarpingConstant] = ParameterTypeProxy.WarpingConstant,
                [SpecTypeId.Weight] = ParameterTypeProxy.Weight,
                [SpecTypeId.WeightPerUnitLength] = ParameterTypeProxy.WeightPerUnitLength,
                [SpecTypeId.ThermalConductivity] = ParameterTypeProxy.HVACThermalConductivity,
                [SpecTypeId.SpecificHeat] = ParameterTypeProxy.HVACSpecificHeat,
                [SpecTypeId.SpecificHeatOfVaporization] = ParameterTypeProxy.HVACSpecificHeatOfVaporization,
                [SpecTypeId.Permeability] = ParameterTypeProxy.HVACPermeability,
                [SpecTypeId.ElectricalResistivity] = ParameterTypeProxy.ElectricalResistivity,
                [SpecTypeId.MassDensity] = ParameterTypeProxy.MassDensity,
                [SpecTypeId.MassPerUnitArea] = ParameterTypeProxy.MassPerUnitArea,
                [SpecTypeId.PipeDimension] = ParameterTypeProxy.PipeDimension,
                [SpecTypeId.PipingMass] = ParameterTypeProxy.PipeMass,
                [SpecTypeId.PipeMassPerUnitLength] = ParameterTypeProxy.PipeMassPerUnitLength
            };

    }
}
