// Stands in for the CAD host's parameter group and value-kind ids (Autodesk.Revit.DB.GroupTypeId,
// SpecTypeId, 2022 API and later): each named id is a ForgeTypeId whose text names the group or
// kind; the host's schema versions are not carried.
namespace Autodesk.Revit.DB
{
    public static class GroupTypeId
    {
        public static ForgeTypeId AdskModelProperties => new ForgeTypeId("autodesk.parameter.group:adskModelProperties");
        public static ForgeTypeId AlternateUnits => new ForgeTypeId("autodesk.parameter.group:alternateUnits");
        public static ForgeTypeId AnalysisResults => new ForgeTypeId("autodesk.parameter.group:analysisResults");
        public static ForgeTypeId AnalyticalAlignment => new ForgeTypeId("autodesk.parameter.group:analyticalAlignment");
        public static ForgeTypeId AnalyticalModel => new ForgeTypeId("autodesk.parameter.group:analyticalModel");
        public static ForgeTypeId AnalyticalProperties => new ForgeTypeId("autodesk.parameter.group:analyticalProperties");
        public static ForgeTypeId Area => new ForgeTypeId("autodesk.parameter.group:area");
        public static ForgeTypeId ConceptualEnergyData => new ForgeTypeId("autodesk.parameter.group:conceptualEnergyData");
        public static ForgeTypeId ConceptualEnergyDataBuildingServices => new ForgeTypeId("autodesk.parameter.group:conceptualEnergyDataBuildingServices");
        public static ForgeTypeId Constraints => new ForgeTypeId("autodesk.parameter.group:constraints");
        public static ForgeTypeId Construction => new ForgeTypeId("autodesk.parameter.group:construction");
        public static ForgeTypeId ContinuousrailBeginBottomExtension => new ForgeTypeId("autodesk.parameter.group:continuousrailBeginBottomExtension");
        public static ForgeTypeId ContinuousrailEndTopExtension => new ForgeTypeId("autodesk.parameter.group:continuousrailEndTopExtension");
        public static ForgeTypeId CouplerArray => new ForgeTypeId("autodesk.parameter.group:couplerArray");
        public static ForgeTypeId CurtainGrid => new ForgeTypeId("autodesk.parameter.group:curtainGrid");
        public static ForgeTypeId CurtainGridHoriz => new ForgeTypeId("autodesk.parameter.group:curtainGridHoriz");
        public static ForgeTypeId CurtainGridU => new ForgeTypeId("autodesk.parameter.group:curtainGridU");
        public static ForgeTypeId CurtainGridV => new ForgeTypeId("autodesk.parameter.group:curtainGridV");
        public static ForgeTypeId CurtainGridVert => new ForgeTypeId("autodesk.parameter.group:curtainGridVert");
        public static ForgeTypeId CurtainGridn1 => new ForgeTypeId("autodesk.parameter.group:curtainGridn1");
        public static ForgeTypeId CurtainGridn2 => new ForgeTypeId("autodesk.parameter.group:curtainGridn2");
        public static ForgeTypeId CurtainMullionHoriz => new ForgeTypeId("autodesk.parameter.group:curtainMullionHoriz");
        public static ForgeTypeId CurtainMullionVert => new ForgeTypeId("autodesk.parameter.group:curtainMullionVert");
        public static ForgeTypeId CurtainMullionn1 => new ForgeTypeId("autodesk.parameter.group:curtainMullionn1");
        public static ForgeTypeId CurtainMullionn2 => new ForgeTypeId("autodesk.parameter.group:curtainMullionn2");
        public static ForgeTypeId Data => new ForgeTypeId("autodesk.parameter.group:data");
        public static ForgeTypeId Display => new ForgeTypeId("autodesk.parameter.group:display");
        public static ForgeTypeId DivisionGeometry => new ForgeTypeId("autodesk.parameter.group:divisionGeometry");
        public static ForgeTypeId Electrical => new ForgeTypeId("autodesk.parameter.group:electrical");
        public static ForgeTypeId ElectricalAnalysis => new ForgeTypeId("autodesk.parameter.group:electricalAnalysis");
        public static ForgeTypeId ElectricalCircuiting => new ForgeTypeId("autodesk.parameter.group:electricalCircuiting");
        public static ForgeTypeId ElectricalEngineering => new ForgeTypeId("autodesk.parameter.group:electricalEngineering");
        public static ForgeTypeId ElectricalLighting => new ForgeTypeId("autodesk.parameter.group:electricalLighting");
        public static ForgeTypeId ElectricalLoads => new ForgeTypeId("autodesk.parameter.group:electricalLoads");
        public static ForgeTypeId EnergyAnalysis => new ForgeTypeId("autodesk.parameter.group:energyAnalysis");
        public static ForgeTypeId EnergyAnalysisAdvanced => new ForgeTypeId("autodesk.parameter.group:energyAnalysisAdvanced");
        public static ForgeTypeId EnergyAnalysisBldgConsMtlThermalProps => new ForgeTypeId("autodesk.parameter.group:energyAnalysisBldgConsMtlThermalProps");
        public static ForgeTypeId EnergyAnalysisBuildingData => new ForgeTypeId("autodesk.parameter.group:energyAnalysisBuildingData");
        public static ForgeTypeId EnergyAnalysisConceptualModel => new ForgeTypeId("autodesk.parameter.group:energyAnalysisConceptualModel");
        public static ForgeTypeId EnergyAnalysisDetailedAndConceptualModels => new ForgeTypeId("autodesk.parameter.group:energyAnalysisDetailedAndConceptualModels");
        public static ForgeTypeId EnergyAnalysisDetailedModel => new ForgeTypeId("autodesk.parameter.group:energyAnalysisDetailedModel");
        public static ForgeTypeId EnergyAnalysisRoomSpaceData => new ForgeTypeId("autodesk.parameter.group:energyAnalysisRoomSpaceData");
        public static ForgeTypeId FabricationProductData => new ForgeTypeId("autodesk.parameter.group:fabricationProductData");
        public static ForgeTypeId FireProtection => new ForgeTypeId("autodesk.parameter.group:fireProtection");
        public static ForgeTypeId Fitting => new ForgeTypeId("autodesk.parameter.group:fitting");
        public static ForgeTypeId Flexible => new ForgeTypeId("autodesk.parameter.group:flexible");
        public static ForgeTypeId Forces => new ForgeTypeId("autodesk.parameter.group:forces");
        public static ForgeTypeId General => new ForgeTypeId("autodesk.parameter.group:general");
        public static ForgeTypeId GeoLocation => new ForgeTypeId("autodesk.parameter.group:geoLocation");
        public static ForgeTypeId Geometry => new ForgeTypeId("autodesk.parameter.group:geometry");
        public static ForgeTypeId GeometryPositioning => new ForgeTypeId("autodesk.parameter.group:geometryPositioning");
        public static ForgeTypeId Graphics => new ForgeTypeId("autodesk.parameter.group:graphics");
        public static ForgeTypeId GreenBuilding => new ForgeTypeId("autodesk.parameter.group:greenBuilding");
        public static ForgeTypeId IdentityData => new ForgeTypeId("autodesk.parameter.group:identityData");
        public static ForgeTypeId Ifc => new ForgeTypeId("autodesk.parameter.group:ifc");
        public static ForgeTypeId Insulation => new ForgeTypeId("autodesk.parameter.group:insulation");
        public static ForgeTypeId Length => new ForgeTypeId("autodesk.parameter.group:length");
        public static ForgeTypeId LightPhotometrics => new ForgeTypeId("autodesk.parameter.group:lightPhotometrics");
        public static ForgeTypeId Lining => new ForgeTypeId("autodesk.parameter.group:lining");
        public static ForgeTypeId Materials => new ForgeTypeId("autodesk.parameter.group:materials");
        public static ForgeTypeId Mechanical => new ForgeTypeId("autodesk.parameter.group:mechanical");
        public static ForgeTypeId MechanicalAirflow => new ForgeTypeId("autodesk.parameter.group:mechanicalAirflow");
        public static ForgeTypeId MechanicalLoads => new ForgeTypeId("autodesk.parameter.group:mechanicalLoads");
        public static ForgeTypeId Moments => new ForgeTypeId("autodesk.parameter.group:moments");
        public static ForgeTypeId Nodes => new ForgeTypeId("autodesk.parameter.group:nodes");
        public static ForgeTypeId OverallLegend => new ForgeTypeId("autodesk.parameter.group:overallLegend");
        public static ForgeTypeId Pattern => new ForgeTypeId("autodesk.parameter.group:pattern");
        public static ForgeTypeId PatternApplication => new ForgeTypeId("autodesk.parameter.group:patternApplication");
        public static ForgeTypeId Phasing => new ForgeTypeId("autodesk.parameter.group:phasing");
        public static ForgeTypeId Plumbing => new ForgeTypeId("autodesk.parameter.group:plumbing");
        public static ForgeTypeId PrimaryEnd => new ForgeTypeId("autodesk.parameter.group:primaryEnd");
        public static ForgeTypeId PrimaryUnits => new ForgeTypeId("autodesk.parameter.group:primaryUnits");
        public static ForgeTypeId Profile => new ForgeTypeId("autodesk.parameter.group:profile");
        public static ForgeTypeId Profilen1 => new ForgeTypeId("autodesk.parameter.group:profilen1");
        public static ForgeTypeId Profilen2 => new ForgeTypeId("autodesk.parameter.group:profilen2");
        public static ForgeTypeId RailingSystemFamilyHandrails => new ForgeTypeId("autodesk.parameter.group:railingSystemFamilyHandrails");
        public static ForgeTypeId RailingSystemFamilySegmentPattern => new ForgeTypeId("autodesk.parameter.group:railingSystemFamilySegmentPattern");
        public static ForgeTypeId RailingSystemFamilyTopRail => new ForgeTypeId("autodesk.parameter.group:railingSystemFamilyTopRail");
        public static ForgeTypeId RailingSystemSecondaryFamilyHandrails => new ForgeTypeId("autodesk.parameter.group:railingSystemSecondaryFamilyHandrails");
        public static ForgeTypeId RailingSystemSegmentPatternRemainder => new ForgeTypeId("autodesk.parameter.group:railingSystemSegmentPatternRemainder");
        public static ForgeTypeId RailingSystemSegmentPatternRepeat => new ForgeTypeId("autodesk.parameter.group:railingSystemSegmentPatternRepeat");
        public static ForgeTypeId RailingSystemSegmentPosts => new ForgeTypeId("autodesk.parameter.group:railingSystemSegmentPosts");
        public static ForgeTypeId RailingSystemSegmentUGrid => new ForgeTypeId("autodesk.parameter.group:railingSystemSegmentUGrid");
        public static ForgeTypeId RailingSystemSegmentVGrid => new ForgeTypeId("autodesk.parameter.group:railingSystemSegmentVGrid");
        public static ForgeTypeId RebarArray => new ForgeTypeId("autodesk.parameter.group:rebarArray");
        public static ForgeTypeId RebarSystemLayers => new ForgeTypeId("autodesk.parameter.group:rebarSystemLayers");
        public static ForgeTypeId Reference => new ForgeTypeId("autodesk.parameter.group:reference");
        public static ForgeTypeId ReleasesMemberForces => new ForgeTypeId("autodesk.parameter.group:releasesMemberForces");
        public static ForgeTypeId RotationAbout => new ForgeTypeId("autodesk.parameter.group:rotationAbout");
        public static ForgeTypeId RouteAnalysis => new ForgeTypeId("autodesk.parameter.group:routeAnalysis");
        public static ForgeTypeId SecondaryEnd => new ForgeTypeId("autodesk.parameter.group:secondaryEnd");
        public static ForgeTypeId SegmentsFittings => new ForgeTypeId("autodesk.parameter.group:segmentsFittings");
        public static ForgeTypeId SlabShapeEdit => new ForgeTypeId("autodesk.parameter.group:slabShapeEdit");
        public static ForgeTypeId SplitProfileDimensions => new ForgeTypeId("autodesk.parameter.group:splitProfileDimensions");
        public static ForgeTypeId StairRisers => new ForgeTypeId("autodesk.parameter.group:stairRisers");
        public static ForgeTypeId StairStringers => new ForgeTypeId("autodesk.parameter.group:stairStringers");
        public static ForgeTypeId StairTreads => new ForgeTypeId("autodesk.parameter.group:stairTreads");
        public static ForgeTypeId StairsCalculatorRules => new ForgeTypeId("autodesk.parameter.group:stairsCalculatorRules");
        public static ForgeTypeId StairsOpenEndConnection => new ForgeTypeId("autodesk.parameter.group:stairsOpenEndConnection");
        public static ForgeTypeId StairsSupports => new ForgeTypeId("autodesk.parameter.group:stairsSupports");
        public static ForgeTypeId StairsTreadsRisers => new ForgeTypeId("autodesk.parameter.group:stairsTreadsRisers");
        public static ForgeTypeId StairsWinders => new ForgeTypeId("autodesk.parameter.group:stairsWinders");
        public static ForgeTypeId Structural => new ForgeTypeId("autodesk.parameter.group:structural");
        public static ForgeTypeId StructuralAnalysis => new ForgeTypeId("autodesk.parameter.group:structuralAnalysis");
        public static ForgeTypeId StructuralSectionGeometry => new ForgeTypeId("autodesk.parameter.group:structuralSectionGeometry");
        public static ForgeTypeId Support => new ForgeTypeId("autodesk.parameter.group:support");
        public static ForgeTypeId SystemtypeRisedrop => new ForgeTypeId("autodesk.parameter.group:systemtypeRisedrop");
        public static ForgeTypeId Termination => new ForgeTypeId("autodesk.parameter.group:termination");
        public static ForgeTypeId Text => new ForgeTypeId("autodesk.parameter.group:text");
        public static ForgeTypeId Title => new ForgeTypeId("autodesk.parameter.group:title");
        public static ForgeTypeId TranslationIn => new ForgeTypeId("autodesk.parameter.group:translationIn");
        public static ForgeTypeId TrussFamilyBottomChord => new ForgeTypeId("autodesk.parameter.group:trussFamilyBottomChord");
        public static ForgeTypeId TrussFamilyDiagWeb => new ForgeTypeId("autodesk.parameter.group:trussFamilyDiagWeb");
        public static ForgeTypeId TrussFamilyTopChord => new ForgeTypeId("autodesk.parameter.group:trussFamilyTopChord");
        public static ForgeTypeId TrussFamilyVertWeb => new ForgeTypeId("autodesk.parameter.group:trussFamilyVertWeb");
        public static ForgeTypeId Underlay => new ForgeTypeId("autodesk.parameter.group:underlay");
        public static ForgeTypeId ViewCamera => new ForgeTypeId("autodesk.parameter.group:viewCamera");
        public static ForgeTypeId ViewExtents => new ForgeTypeId("autodesk.parameter.group:viewExtents");
        public static ForgeTypeId Visibility => new ForgeTypeId("autodesk.parameter.group:visibility");
    }

    public static partial class SpecTypeId
    {
        public static ForgeTypeId Acceleration => new ForgeTypeId("autodesk.spec.aec:acceleration");
        public static ForgeTypeId AirFlow => new ForgeTypeId("autodesk.spec.aec:airFlow");
        public static ForgeTypeId AirFlowDensity => new ForgeTypeId("autodesk.spec.aec:airFlowDensity");
        public static ForgeTypeId AirFlowDividedByCoolingLoad => new ForgeTypeId("autodesk.spec.aec:airFlowDividedByCoolingLoad");
        public static ForgeTypeId AirFlowDividedByVolume => new ForgeTypeId("autodesk.spec.aec:airFlowDividedByVolume");
        public static ForgeTypeId Angle => new ForgeTypeId("autodesk.spec.aec:angle");
        public static ForgeTypeId ApparentPower => new ForgeTypeId("autodesk.spec.aec:apparentPower");
        public static ForgeTypeId Area => new ForgeTypeId("autodesk.spec.aec:area");
        public static ForgeTypeId AreaDividedByCoolingLoad => new ForgeTypeId("autodesk.spec.aec:areaDividedByCoolingLoad");
        public static ForgeTypeId AreaDividedByHeatingLoad => new ForgeTypeId("autodesk.spec.aec:areaDividedByHeatingLoad");
        public static ForgeTypeId AreaForce => new ForgeTypeId("autodesk.spec.aec:areaForce");
        public static ForgeTypeId AreaForceScale => new ForgeTypeId("autodesk.spec.aec:areaForceScale");
        public static ForgeTypeId BarDiameter => new ForgeTypeId("autodesk.spec.aec:barDiameter");
        public static ForgeTypeId CableTraySize => new ForgeTypeId("autodesk.spec.aec:cableTraySize");
        public static ForgeTypeId ColorTemperature => new ForgeTypeId("autodesk.spec.aec:colorTemperature");
        public static ForgeTypeId ConduitSize => new ForgeTypeId("autodesk.spec.aec:conduitSize");
        public static ForgeTypeId CoolingLoad => new ForgeTypeId("autodesk.spec.aec:coolingLoad");
        public static ForgeTypeId CoolingLoadDividedByArea => new ForgeTypeId("autodesk.spec.aec:coolingLoadDividedByArea");
        public static ForgeTypeId CoolingLoadDividedByVolume => new ForgeTypeId("autodesk.spec.aec:coolingLoadDividedByVolume");
        public static ForgeTypeId CrackWidth => new ForgeTypeId("autodesk.spec.aec:crackWidth");
        public static ForgeTypeId CrossSection => new ForgeTypeId("autodesk.spec.aec:crossSection");
        public static ForgeTypeId Currency => new ForgeTypeId("autodesk.spec.aec:currency");
        public static ForgeTypeId Current => new ForgeTypeId("autodesk.spec.aec:current");
        public static ForgeTypeId DemandFactor => new ForgeTypeId("autodesk.spec.aec:demandFactor");
        public static ForgeTypeId Displacement => new ForgeTypeId("autodesk.spec.aec:displacement");
        public static ForgeTypeId DuctInsulationThickness => new ForgeTypeId("autodesk.spec.aec:ductInsulationThickness");
        public static ForgeTypeId DuctLiningThickness => new ForgeTypeId("autodesk.spec.aec:ductLiningThickness");
        public static ForgeTypeId DuctSize => new ForgeTypeId("autodesk.spec.aec:ductSize");
        public static ForgeTypeId Efficacy => new ForgeTypeId("autodesk.spec.aec:efficacy");
        public static ForgeTypeId ElectricalFrequency => new ForgeTypeId("autodesk.spec.aec:electricalFrequency");
        public static ForgeTypeId ElectricalPotential => new ForgeTypeId("autodesk.spec.aec:electricalPotential");
        public static ForgeTypeId ElectricalPower => new ForgeTypeId("autodesk.spec.aec:electricalPower");
        public static ForgeTypeId ElectricalPowerDensity => new ForgeTypeId("autodesk.spec.aec:electricalPowerDensity");
        public static ForgeTypeId ElectricalResistivity => new ForgeTypeId("autodesk.spec.aec:electricalResistivity");
        public static ForgeTypeId ElectricalTemperature => new ForgeTypeId("autodesk.spec.aec:electricalTemperature");
        public static ForgeTypeId Energy => new ForgeTypeId("autodesk.spec.aec:energy");
        public static ForgeTypeId Factor => new ForgeTypeId("autodesk.spec.aec:factor");
        public static ForgeTypeId Flow => new ForgeTypeId("autodesk.spec.aec:flow");
        public static ForgeTypeId Force => new ForgeTypeId("autodesk.spec.aec:force");
        public static ForgeTypeId HeatGain => new ForgeTypeId("autodesk.spec.aec:heatGain");
        public static ForgeTypeId HeatTransferCoefficient => new ForgeTypeId("autodesk.spec.aec:heatTransferCoefficient");
        public static ForgeTypeId HeatingLoad => new ForgeTypeId("autodesk.spec.aec:heatingLoad");
        public static ForgeTypeId HeatingLoadDividedByArea => new ForgeTypeId("autodesk.spec.aec:heatingLoadDividedByArea");
        public static ForgeTypeId HeatingLoadDividedByVolume => new ForgeTypeId("autodesk.spec.aec:heatingLoadDividedByVolume");
        public static ForgeTypeId HvacDensity => new ForgeTypeId("autodesk.spec.aec:hvacDensity");
        public static ForgeTypeId HvacEnergy => new ForgeTypeId("autodesk.spec.aec:hvacEnergy");
        public static ForgeTypeId HvacFriction => new ForgeTypeId("autodesk.spec.aec:hvacFriction");
        public static ForgeTypeId HvacPower => new ForgeTypeId("autodesk.spec.aec:hvacPower");
        public static ForgeTypeId HvacPowerDensity => new ForgeTypeId("autodesk.spec.aec:hvacPowerDensity");
        public static ForgeTypeId HvacPressure => new ForgeTypeId("autodesk.spec.aec:hvacPressure");
        public static ForgeTypeId HvacRoughness => new ForgeTypeId("autodesk.spec.aec:hvacRoughness");
        public static ForgeTypeId HvacSlope => new ForgeTypeId("autodesk.spec.aec:hvacSlope");
        public static ForgeTypeId HvacTemperature => new ForgeTypeId("autodesk.spec.aec:hvacTemperature");
        public static ForgeTypeId HvacVelocity => new ForgeTypeId("autodesk.spec.aec:hvacVelocity");
        public static ForgeTypeId HvacViscosity => new ForgeTypeId("autodesk.spec.aec:hvacViscosity");
        public static ForgeTypeId Illuminance => new ForgeTypeId("autodesk.spec.aec:illuminance");
        public static ForgeTypeId Length => new ForgeTypeId("autodesk.spec.aec:length");
        public static ForgeTypeId LinearForce => new ForgeTypeId("autodesk.spec.aec:linearForce");
        public static ForgeTypeId LinearForceScale => new ForgeTypeId("autodesk.spec.aec:linearForceScale");
        public static ForgeTypeId LinearMoment => new ForgeTypeId("autodesk.spec.aec:linearMoment");
        public static ForgeTypeId Luminance => new ForgeTypeId("autodesk.spec.aec:luminance");
        public static ForgeTypeId LuminousFlux => new ForgeTypeId("autodesk.spec.aec:luminousFlux");
        public static ForgeTypeId LuminousIntensity => new ForgeTypeId("autodesk.spec.aec:luminousIntensity");
        public static ForgeTypeId Mass => new ForgeTypeId("autodesk.spec.aec:mass");
        public static ForgeTypeId MassDensity => new ForgeTypeId("autodesk.spec.aec:massDensity");
        public static ForgeTypeId MassPerUnitArea => new ForgeTypeId("autodesk.spec.aec:massPerUnitArea");
        public static ForgeTypeId MassPerUnitLength => new ForgeTypeId("autodesk.spec.aec:massPerUnitLength");
        public static ForgeTypeId Moment => new ForgeTypeId("autodesk.spec.aec:moment");
        public static ForgeTypeId MomentOfInertia => new ForgeTypeId("autodesk.spec.aec:momentOfInertia");
        public static ForgeTypeId Number => new ForgeTypeId("autodesk.spec.aec:number");
        public static ForgeTypeId Period => new ForgeTypeId("autodesk.spec.aec:period");
        public static ForgeTypeId Permeability => new ForgeTypeId("autodesk.spec.aec:permeability");
        public static ForgeTypeId PipeDimension => new ForgeTypeId("autodesk.spec.aec:pipeDimension");
        public static ForgeTypeId PipeInsulationThickness => new ForgeTypeId("autodesk.spec.aec:pipeInsulationThickness");
        public static ForgeTypeId PipeMassPerUnitLength => new ForgeTypeId("autodesk.spec.aec:pipeMassPerUnitLength");
        public static ForgeTypeId PipeSize => new ForgeTypeId("autodesk.spec.aec:pipeSize");
        public static ForgeTypeId PipingDensity => new ForgeTypeId("autodesk.spec.aec:pipingDensity");
        public static ForgeTypeId PipingFriction => new ForgeTypeId("autodesk.spec.aec:pipingFriction");
        public static ForgeTypeId PipingMass => new ForgeTypeId("autodesk.spec.aec:pipingMass");
        public static ForgeTypeId PipingPressure => new ForgeTypeId("autodesk.spec.aec:pipingPressure");
        public static ForgeTypeId PipingRoughness => new ForgeTypeId("autodesk.spec.aec:pipingRoughness");
        public static ForgeTypeId PipingSlope => new ForgeTypeId("autodesk.spec.aec:pipingSlope");
        public static ForgeTypeId PipingTemperature => new ForgeTypeId("autodesk.spec.aec:pipingTemperature");
        public static ForgeTypeId PipingVelocity => new ForgeTypeId("autodesk.spec.aec:pipingVelocity");
        public static ForgeTypeId PipingViscosity => new ForgeTypeId("autodesk.spec.aec:pipingViscosity");
        public static ForgeTypeId PipingVolume => new ForgeTypeId("autodesk.spec.aec:pipingVolume");
        public static ForgeTypeId Pulsation => new ForgeTypeId("autodesk.spec.aec:pulsation");
        public static ForgeTypeId ReinforcementArea => new ForgeTypeId("autodesk.spec.aec:reinforcementArea");
        public static ForgeTypeId ReinforcementAreaPerUnitLength => new ForgeTypeId("autodesk.spec.aec:reinforcementAreaPerUnitLength");
        public static ForgeTypeId ReinforcementCover => new ForgeTypeId("autodesk.spec.aec:reinforcementCover");
        public static ForgeTypeId ReinforcementLength => new ForgeTypeId("autodesk.spec.aec:reinforcementLength");
        public static ForgeTypeId ReinforcementSpacing => new ForgeTypeId("autodesk.spec.aec:reinforcementSpacing");
        public static ForgeTypeId ReinforcementVolume => new ForgeTypeId("autodesk.spec.aec:reinforcementVolume");
        public static ForgeTypeId Rotation => new ForgeTypeId("autodesk.spec.aec:rotation");
        public static ForgeTypeId SectionArea => new ForgeTypeId("autodesk.spec.aec:sectionArea");
        public static ForgeTypeId SectionDimension => new ForgeTypeId("autodesk.spec.aec:sectionDimension");
        public static ForgeTypeId SectionModulus => new ForgeTypeId("autodesk.spec.aec:sectionModulus");
        public static ForgeTypeId SectionProperty => new ForgeTypeId("autodesk.spec.aec:sectionProperty");
        public static ForgeTypeId Slope => new ForgeTypeId("autodesk.spec.aec:slope");
        public static ForgeTypeId SpecificHeat => new ForgeTypeId("autodesk.spec.aec:specificHeat");
        public static ForgeTypeId SpecificHeatOfVaporization => new ForgeTypeId("autodesk.spec.aec:specificHeatOfVaporization");
        public static ForgeTypeId Stress => new ForgeTypeId("autodesk.spec.aec:stress");
        public static ForgeTypeId StructuralFrequency => new ForgeTypeId("autodesk.spec.aec:structuralFrequency");
        public static ForgeTypeId StructuralVelocity => new ForgeTypeId("autodesk.spec.aec:structuralVelocity");
        public static ForgeTypeId SurfaceAreaPerUnitLength => new ForgeTypeId("autodesk.spec.aec:surfaceAreaPerUnitLength");
        public static ForgeTypeId ThermalConductivity => new ForgeTypeId("autodesk.spec.aec:thermalConductivity");
        public static ForgeTypeId ThermalExpansionCoefficient => new ForgeTypeId("autodesk.spec.aec:thermalExpansionCoefficient");
        public static ForgeTypeId ThermalMass => new ForgeTypeId("autodesk.spec.aec:thermalMass");
        public static ForgeTypeId ThermalResistance => new ForgeTypeId("autodesk.spec.aec:thermalResistance");
        public static ForgeTypeId UnitWeight => new ForgeTypeId("autodesk.spec.aec:unitWeight");
        public static ForgeTypeId Volume => new ForgeTypeId("autodesk.spec.aec:volume");
        public static ForgeTypeId WarpingConstant => new ForgeTypeId("autodesk.spec.aec:warpingConstant");
        public static ForgeTypeId Wattage => new ForgeTypeId("autodesk.spec.aec:wattage");
        public static ForgeTypeId Weight => new ForgeTypeId("autodesk.spec.aec:weight");
        public static ForgeTypeId WeightPerUnitLength => new ForgeTypeId("autodesk.spec.aec:weightPerUnitLength");
        public static ForgeTypeId WireDiameter => new ForgeTypeId("autodesk.spec.aec:wireDiameter");

        public static class Boolean
        {
            public static ForgeTypeId YesNo => new ForgeTypeId("autodesk.spec:boolean.yesNo");
        }

        public static class Int
        {
            public static ForgeTypeId Integer => new ForgeTypeId("autodesk.spec:int.integer");
            public static ForgeTypeId NumberOfPoles => new ForgeTypeId("autodesk.spec:int.numberOfPoles");
        }

        public static class Reference
        {
            public static ForgeTypeId Image => new ForgeTypeId("autodesk.spec:reference.image");
            public static ForgeTypeId LoadClassification => new ForgeTypeId("autodesk.spec:reference.loadClassification");
            public static ForgeTypeId Material => new ForgeTypeId("autodesk.spec:reference.material");
        }

        public static partial class String
        {
            public static ForgeTypeId MultilineText => new ForgeTypeId("autodesk.spec:string.multilineText");
            public static ForgeTypeId Url => new ForgeTypeId("autodesk.spec:string.url");
        }
    }
}
