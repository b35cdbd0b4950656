// Stands in for the CAD host's managed API types that this assembly uses and no part declares (members added where called).
#pragma warning disable
using System;
namespace Autodesk.Revit {
  public partial class AppInfoElementIterator : ElementIterator { }
  internal partial class Application { }
  internal partial class Document { }
  public partial class ElementFilterIterator : ElementIterator { }
  public partial class ElementIdSet { }
  public partial class ElementIterator { }
  public partial class ExportPaperFormat { }
}
namespace Autodesk.Revit.Attributes {
  public partial class ReinforcementAbbreviationTagType { }
}
namespace Autodesk.Revit.Collections {
  public partial class Array { }
}
namespace Autodesk.Revit.CYVEVIA {
  public partial class DemandFactorDataSet { }
}
namespace Autodesk.Revit.DB {
  public enum ACAObjectPreference { }
  public enum AdaptivePointConstraintType { }
  public enum AdaptivePointOrientationType { }
  public enum AdaptivePointType { }
  public enum ADataType { }
  public enum AllowedValues { }
  public enum AlternateUnits { }
  public partial class APIObject { }
  public partial class AppInfoType { }
  public partial class Area : SpatialElement { }
  public partial class AreaTagTypeSet { }
  public enum ArrayAnchorMember { }
  public enum AssemblyDetailViewOrientation { }
  public partial class ATFTranslationServiceData { }
  public partial class ATFTranslationServiceGeometryData { }
  public enum AttachmentType { }
  public enum BackgroundImageFit { Original, Stretch, FitToWidth, FitToHeight }
  public enum BackgroundStyle { Sky, Color, Image, Sun_Sky, Custom, None, Sky_Clear, Sky_Cloudy, Sky_Cloudy_Partly, Sky_Hazy }
  public partial class BaseExportOptions { }
  public partial class BIMExportOptions { }
  public enum BooleanOperationsType { }
  public partial class BoundarySegmentArray { }
  public partial class BoundingBoxXYZ { }
  public enum BuiltInCategory { INVALID = -1, OST_AreaLoads = -2, OST_CableTray = -3, OST_CableTrayFitting = -4, OST_CableTrayFittingTags = -5, OST_CableTrayTags = -6, OST_ConduitFitting = -7, OST_ConduitFittingTags = -8, OST_ConduitTags = -9, OST_Dimensions = -10, OST_Doors = -11, OST_Floors = -12, OST_GenericAnnotation = -13, OST_Levels = -14, OST_Lines = -15, OST_LoadCases = -16, OST_Materials = -17, OST_RoomTags = -18, OST_Rooms = -19, OST_StructuralColumns = -20, OST_StructuralFoundation = -21, OST_StructuralLoadLinear = -22, OST_StructuralLoadPoint = -23, OST_TextNotes = -24, OST_TitleBlocks = -25, OST_Views = -26, OST_Walls = -27, OST_Windows = -28, OST_SWallRectOpening = -29 }
  public partial class CompoundStructure { }
  public partial class Connector { }
  public partial class ConnectorElement { }
  public partial class ConnectorManager { }
  public partial class ControlledDocAccess { }
  public partial class CurtainCellSet { }
  public partial class CurtainCellSetIterator { }
  public partial class Curve : GeometryObject { }
  public partial class CurveArray { }
  public partial class CurveLoopWeakRef { }
  public enum CYVEVIASystemClassification { }
  public partial class DefinitionGroups { }
  public partial class Definitions { }
  public enum DimensionStyleType { }
  public enum DisplayUnitType { DUT_UNDEFINED, DUT_METERS, DUT_CENTIMETERS, DUT_MILLIMETERS, DUT_DECIMAL_FEET, DUT_DECIMAL_INCHES, DUT_FRACTIONAL_INCHES }
  public partial class Document { }
  public partial class DoubleArray { }
  public partial class DWFExportOptions { }
  public partial class ElementArrayIterator : APIObject, System.Collections.IEnumerator { }
  public partial class ElementArrayIteratorForward : ElementArrayIterator { }
  public partial class ElementArrayIteratorReverse : ElementArrayIterator { }
  public enum ElementColorFillStencilType { ECST_Stipple, Front, Inside, Inverse, Inverted, None, Unknown }
  public enum ElementColorFillType { None, Stencil }
  public partial class ElementSetIterator : APIObject, System.Collections.IEnumerator { }
  public enum ElementTypeGroup { TextNoteType, CableTrayType = 95 }
  public partial class ElementTypeKey { }
  public enum EndCapCondition { }
  public partial class Err { }
  public enum ExportColorMode { }
  public enum ExportColumnHeaders { }
  public enum ExportEnergyModelType { }
  public partial class ExporterIFCRegistryWeakPtr { }
  public partial class ExporterIFCUtilsWeakPtr { }
  public partial class ExporterIFCWeakPtr { }
  public enum ExportRange { }
  public enum ExportTextQualifier { }
  public enum ExternalFileReferenceType { }
  public enum ExternalResourceLoadStatus { }
  public partial class ExtrusionAnalyzer { }
  public enum ExtrusionAnalyzerFaceAlignment { }
  public enum FaceIntersectionFaceResult { }
  public partial class FaceSplitter { }
  public partial class FaceWall { }
  public partial class FailureDefinition { }
  public enum FailureProcessingResult { Continue = 0, ProceedWithRollBack = 1, ProceedWithCommit = 2, WaitForUserInput = 3 }
  public enum FailureResolutionType { UnlockConstraints }
  public enum FailureSeverity { None = 0, Warning = 1, Error = 2, DocumentCorruption = 3 }
  public partial class FamilyParameterSetIteratorForward : FamilyParameterSetIterator { }
  public partial class FamilyParameterSetIteratorReverse : FamilyParameterSetIterator { }
  public enum FamilyPlacementType { }
  public enum FamilySizeTableErrorType { Undefined = 0, InvalidFile = 1 }
  public enum FilledRegionBackground { }
  public partial class FillPatternElement { }
  public enum FillPatternHostOrientation { ToView = 0, ToHost = 1, AsText = 2 }
  public enum FillPatternTarget { Drafting = 0, Model = 1 }
  public enum FindReferenceTarget { }
  public enum FitDirectionType { }
  public enum FittingAngleUsage { }
  public partial class GeometryObject { }
  public enum GNodeType { }
  public enum HorizontalAlignmentStyle { }
  public partial interface ICentralLockedCallback { }
  public partial interface IDuplicateTypeNamesHandler { }
  public partial interface IElementComparer { }
  public partial interface IExportContext { }
  public partial interface IExternalResourceServer { }
  public partial interface IFailuresPreprocessor { }
  public partial interface IFailuresProcessor { }
  public partial class IFCAPIPlacementSetterWeakPtr { }
  public partial class IFCAPITmpTrfSetterWeakPtr { }
  public enum IFCVersion { Default, IFC2x2, IFC2x3, IFC4 }
  public partial interface IGetLocalPathForOpenCallback { }
  public enum ImageFileType { }
  public enum ImageResolution { }
  public partial class ImageType { }
  public partial interface IMultiServerServiceDirectExecution { }
  public partial interface INavisworksExporter { }
  public partial class InSessionPrintSetting { }
  public partial class InternalDefinition { }
  public partial class IntersectionResult { }
  public partial interface IOnLocalLinkSharedCoordinatesSavedCallback { }
  public partial interface IPerformanceAdviserRule { }
  public partial interface IPhotoRenderContext { }
  public partial interface IPrintSetting { }
  public partial interface ISaveSharedCoordinatesCallback { }
  public partial interface ISingleServerService { }
  public partial interface ITransactionFinalizer { }
  public partial interface IUpdater { }
  public partial interface IViewSheetSet { }
  public enum KeyBasedTreeEntryErrorType { }
  public enum LayerCategoryType { }
  public partial class LinePatternElement { }
  public enum LinkedFileStatus { }
  public enum LoadOperationType { }
  public partial class LocationPointImpl { }
  public enum MassDisplayTemporaryOverrideType { }
  public enum MaterialAspect { }
  public enum MaterialFunctionAssignment { Structure }
  public enum MeshFromGeometryOperationIssue { }
  public enum ModifierType { }
  public enum NavisworksCoordinates { }
  public enum NavisworksExportScope { }
  public enum NavisworksParameters { }
  public enum NumberSystemDisplayRule { }
  public enum NumberSystemJustifyOption { }
  public partial class ObserverId { }
  public enum OpeningWrappingCondition { }
  public partial class p0 { }
  public partial class PaperSourceSet { }
  public partial class PositionAlongCurve { }
  public partial interface ProxyInterfaceBase { }
  public partial class RadialArray { }
  public enum RoutingPreferenceRuleGroupType { }
  public partial class SATExportOptions { }
  public partial class SchedulableField { }
  public partial class SlabShapeCrease { }
  public partial class SlabShapeVertex { }
  public partial class SlabShapeVertexArray { }
  public partial class SlabShapeVertexArrayIterator { }
  public partial class StringStringMap { }
  public partial class StringStringMapIterator { }
  public enum StructuralAssetClass { }
  public partial class StructuralWallUsage { }
  public partial class SubTransactionWeakRef { }
  public partial class Transform { }
  public partial class TriangulationInterface { }
  public partial class TriangulationInterfaceForTriangulatedShellComponent { }
  public partial class TriangulationInterfaceForTriangulatedSolidOrShell { }
  public partial class TriOrQuadFacet { }
  public enum UnitSymbolType { }
  public enum UnitSystem { Imperial, Metric }
  public partial class UV { }
  public enum VerticalAlignmentStyle { }
  public enum ViewDetailLevel { Undefined, Coarse, Medium, Fine }
  public enum ViewDiscipline { }
  public enum ViewDisplayBackgroundImageFlags { }
  public enum ViewDisplayBackgroundType { }
  public enum ViewDuplicateOption { Duplicate, WithDetailing, AsDependent }
  public enum ViewFamily { }
  public enum ViewportRotation { }
  public enum VirtualPrinterType { Unknown }
  public enum WallLocationLine { }
  public enum WallSweepType { }
  public partial class WeakElementReference { }
  public partial class WeakPointerToIFCExtrusionCalculatorUtils { }
  public partial class WeakPointerToIFCFile { }
  public partial class WeakPointerToIFCLevelInfo { }
  public enum WorksetKind { }
  public enum WorksetVisibility { }
  public enum WorksharingDisplayMode { }
  public enum ZoomFitType { }
}
namespace Autodesk.Revit.DB.Analysis {
  public enum AnalysisDisplayStyleColorSettingsType { }
  public enum AnalysisDisplayStyleDeformedShapeTextLabelType { }
  public enum AnalysisDisplayStyleDiagramFenceType { }
  public enum AnalysisDisplayStyleDiagramTextLabelType { }
  public enum AnalysisDisplayStyleMarkerTextLabelType { }
  public enum AnalysisDisplayStyleMarkerType { }
  public enum AnalysisDisplayStyleVectorArrowheadScale { }
  public enum AnalysisDisplayStyleVectorOrientation { }
  public enum AnalysisDisplayStyleVectorPosition { }
  public enum AnalysisDisplayStyleVectorTextType { }
  public enum ConceptualConstructionFloorSlabType { }
  public enum ConceptualConstructionOpeningType { }
  public enum ConceptualConstructionRoofType { }
  public enum ConceptualConstructionShadeType { }
  public enum ConceptualConstructionWallType { }
  public enum ConceptualConstructionWindowSkylightType { }
  public enum EnergyAnalysisDetailModelTier { }
  public enum EnergyAnalysisOpeningType { }
  public enum EnergyAnalysisSurfaceType { }
  public enum gbXMLBuildingHVACSystem { }
  public enum HVACLoadConstructionClass { }
  public enum HVACLoadLoadsReportType { }
  public enum MassSurfaceDataMaterialType { }
  public enum MassSurfaceDataSource { }
  public enum MassZoneLevelCutState { }
  public enum MassZoneMaterialType { }
  public enum SpatialFieldPrimitiveHideMode { }
}
namespace Autodesk.Revit.DB.Architecture {
  public partial class BoundarySegmentArray { }
}
namespace Autodesk.Revit.DB.Electrical {
  public partial class CorrectionFactorSet { }
  public partial class ElectricalSetting { }
  public partial class ElectricalSystemSet { }
}
namespace Autodesk.Revit.DB.Events {
  public partial class CloudResourceNavigationEventArgs { }
  public partial class DocumentClosedEventArgs { }
  public partial class DocumentCreatedEventArgs { }
  public partial class DocumentCreatingEventArgs { }
  public partial class DocumentOpenedEventArgs { }
  public partial class DocumentOpeningEventArgs { }
  public partial class DocumentPrintedEventArgs { }
  public partial class DocumentPrintingEventArgs { }
  public partial class DocumentSavedEventArgs { }
  public partial class DocumentSavingAsEventArgs { }
  public partial class DocumentSavingEventArgs { }
  public partial class DocumentWorksharingEnabledEventArgs { }
  public partial class ElementTypeDuplicatedEventArgs { }
  public partial class ElementTypeDuplicatingEventArgs { }
  public partial class FailuresProcessingEventArgs { }
  public partial class FamilyLoadedIntoDocumentEventArgs { }
  public partial class FamilyLoadingIntoDocumentEventArgs { }
  public partial class FileExportedEventArgs { }
  public partial class FileExportingEventArgs { }
  public partial class FileImportedEventArgs { }
  public partial class FileImportingEventArgs { }
  public partial class ProgressChangedEventArgs { }
  public partial class ViewPrintedEventArgs { }
  public partial class ViewPrintingEventArgs { }
}
namespace Autodesk.Revit.DB.ExternalService {
  public partial interface IExternalData { }
  public partial interface IExternalService { }
  public partial interface IMultiServerServiceDirectExecution { }
  public partial interface ISingleServerService { }
}
namespace Autodesk.Revit.DB.Geolocation.Services {
  public partial interface IGeolocationServer { }
}
namespace Autodesk.Revit.DB.IFC {
  public partial class lhe { }
  public partial class lue { }
  public partial class luh { }
  public partial class lum { }
  public partial class lux { }
  public partial class luy { }
  public partial class luz { }
  public partial class lva { }
  public partial class SWIGTYPE_p_IFCImportOptions { }
}
namespace Autodesk.Revit.DB.Mechanical {
  public partial class BoundarySegmentArray { }
  public enum SystemCalculationLevel { }
}
namespace Autodesk.Revit.DB.Plumbing {
  public enum FlowConversionMode { }
  public partial interface IPipeFittingAndAccessoryPressureDropServer { }
  public partial interface IPipePlumbingFixtureFlowServer { }
  public partial interface IPipePressureDropServer { }
  public partial class lvl { }
  public partial class lvm { }
  public partial class lvn { }
  public enum PipeFlowConfigurationType { }
  public enum PipeFlowState { }
  public enum PipeSystemType { }
  public partial class RbsPipeSizesElemWeakPtr { }
}
namespace Autodesk.Revit.DB.PointClouds {
  public partial interface IPointCloudAccess { }
  public partial interface IPointCloudEngine { }
  public partial interface IPointSetIterator { }
  public enum PointCloudColorEncoding { ARGB, ABGR }
  public partial class PointCloudFilter { }
  public partial class PointCollection { }
}
namespace Autodesk.Revit.DB.Structure {
  public enum AnalyticalAlignmentMethod { }
  public enum AnalyticalCurveSelector { }
  public enum AnalyticalCurveType { RawCurves, ActiveCurves }
  public enum AnalyticalDirection { }
  public enum AnalyticalElementSelector { }
  public enum AnalyticalFixityState { }
  public enum AnalyticalLoopType { }
  public enum AnalyticalProjectionType { }
  public enum AnalyticalRigidLinksOption { }
  public enum AnalyticalSupportPriority { }
  public enum AnalyzeAs { }
  public enum BoundaryConditionsOrientTo { }
  public enum BoundaryConditionsType { }
  public partial class FabricArea { }
  public partial class FabricAreaType { }
  public enum FabricHostReference { }
  public enum FabricLapSplicePosition { }
  public enum FabricLocation { }
  public partial class FabricReinSpanSymbol { }
  public partial class FabricRoundingManager { }
  public partial class FabricSheet { }
  public enum FabricSheetAlignment { }
  public enum FabricSheetLayoutPattern { }
  public partial class FabricSheetType { }
  public partial class FabricWireType { }
  public partial interface ICodeCheckingParameterServer { }
  public partial interface IRebarUpdateServer { }
  public partial interface IStructuralSectionsServer { }
  public enum LoadOrientTo { }
  public enum MultiplanarOption { }
  public partial class RebarBendData { }
  public enum RebarConstraintTargetHostFaceType { }
  public enum RebarConstraintType { }
  public enum RebarDeformationType { }
  public enum RebarHandleType { }
  public enum RebarPresentationMode { }
  public partial class RebarRoundingManager { }
  public enum RebarShapeSegmentEndReferenceType { }
  public enum RebarShapeVertexTurn { }
  public enum ReinforcementRoundingSource { }
  public enum StickElementExtension { }
  public enum StickElementProjectionY { }
  public enum StickElementProjectionZ { }
  public enum StirrupTieAttachmentType { }
  public enum StructuralConnectionApplyTo { }
  public partial class StructuralConnectionTypeInfoData { }
  public enum StructuralInstanceUsage { Column }
  public enum StructuralMaterialType { Concrete }
  public enum StructuralWallUsage { }
  public enum SurfaceElementExtension { }
  public enum SurfaceElementProjectionZ { }
  public partial class SWIGTYPE_p_AnalyticalModelSelector { }
  public partial class SWIGTYPE_p_AnalyticalModelSweptProfile { }
  public partial class SWIGTYPE_p_RevitApplication { }
  public enum TargetRebarConstraintType { }
  public partial class ToleranceType { }
  public enum TrussChordLocation { }
  public enum WireDistributionDirection { }
}
namespace Autodesk.Revit.DB.Structure.StructuralSections {
  public partial class StructuralSectionPolygonDefinition { }
  public enum StructuralSectionShape { }
}
namespace Autodesk.Revit.DB.Visual {
  public partial class AssetSetIterator : APIObject, System.Collections.IEnumerator { }
  public partial class AssetSetIteratorReverse : AssetSetIterator { }
}
namespace Autodesk.Revit.Events {
  public partial class DialogBoxData { }
}
namespace Autodesk.Revit.Geometry {
  public partial class UV { }
}
namespace Autodesk.Revit.Structural {
  public partial class AnalyticalModelProfile { }
}
namespace Autodesk.Revit.Symbols {
  public partial class Symbol { }
}
