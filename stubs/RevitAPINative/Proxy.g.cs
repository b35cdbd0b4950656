// Stands in for the host's proxy layer (Autodesk.Revit.Proxy.*): the types this assembly names, internal to it.
#pragma warning disable
using System;
namespace Autodesk.Revit.Proxy {
  internal partial class ATFTranslationServiceDataProxy { }
  internal partial class ATFTranslationServiceGeometryDataProxy { }
  internal partial class AXMImporterServiceDataProxy { }
  internal partial class CloudExternalDataProxy { }
  internal partial class CloudProjectInfoProxy { }
  internal partial class DeleteWorksetSettingsProxy { }
  internal partial class DocumentDifferenceProxy { }
  internal partial class DocumentOperationsMappingLayer { }
  internal partial class ElectricalDemandPowerCalculationDetailsDataProxy { }
  internal partial class ElectricalLoadClassificationsDataProxy { }
  internal partial class EmbodiedCarbonAssetProxy { }
  internal partial class NS000012 {
    internal partial class HE007399 {
      internal partial class HE002454 { }
    }
  }
  internal partial class PDFExportOptionsProxy { }
  internal partial class ProxyUtil { }
  internal partial class RevitCloudConfigADPInfoProxy { }
  internal partial class SchemaAccessOverrideProxy { }
  internal partial class SpatialElementDomainDataProxy { }
  internal partial class ToposolidTypeProxy { }
}
namespace Autodesk.Revit.Proxy.DB {
  internal partial class AccountDownloadResultProxy { }
  internal partial class AdvancedGeolocationLinkInfoProxy { }
  internal partial class AdvancedNumberingSchemaSettingsProxy { }
  internal partial class AlignmentCellProxy { }
  internal partial class AlphanumericRevisionSettingsProxy { }
  internal partial class AnalyticalAutomationClientManagerProxy { }
  internal partial class AnalyticalBusDataProxy : global::Autodesk.Revit.Proxy.DB.AnalyticalDistributionNodePropertyDataProxy { }
  internal partial class AnalyticalCurrentCalculationDataProxy { }
  internal partial class AnalyticalDistributionNodePropertyDataProxy { }
  internal partial class AnalyticalElementProxy { }
  internal partial class AnalyticalLoadScenarioProxy { }
  internal partial class AnalyticalLoadScenariosDataProxy { }
  internal partial class AnalyticalMemberProxy { }
  internal partial class AnalyticalPowerDistributableNodeDataProxy : global::Autodesk.Revit.Proxy.DB.AnalyticalDistributionNodePropertyDataProxy { }
  internal partial class AnalyticsScopeProxy { }
  internal partial class AngularDimensionGeometryOptionsProxy : global::Autodesk.Revit.Proxy.DB.DimensionGeometryOptionsProxy { }
  internal partial class AngularDimensionProxy { }
  internal partial class AnnotationCleanupImageDataProxy { }
  internal partial class AnnotationCleanupOptionsProxy { }
  internal partial class AnnotationCleanupResultProxy { }
  internal partial class AnnotationCleanupResultsStoreProxy { }
  internal partial class AnnotationLabelParameterFormattingProxy { }
  internal partial class AnnotationLabelProxy { }
  internal partial class AnnotationMultipleAlignmentUtilsProxy { }
  internal partial class APIObjectProxy { }
  internal partial class ArcLengthDimensionGeometryOptionsProxy : global::Autodesk.Revit.Proxy.DB.DimensionGeometryOptionsProxy { }
  internal partial class AreaTagProxy { }
  internal partial class ATFBaseExportOptionsProxy : System.IDisposable { }
  internal partial class ATFGBXMLExportOptionsProxy { }
  internal partial class ATFIFCImportOptionsProxy { }
  internal partial class ATFImportOptionsWithLoggingProxy { }
  internal partial class ATFXExportOptionsProxy { }
  internal partial class ATFXImportOptionsProxy { }
  internal partial class ATFXMLImportOptionsProxy { }
  internal partial class AugmentationGeometryObjectProxy : global::Autodesk.Revit.Proxy.DB.ExternallyTaggedGeometryObjectProxy { }
  internal partial class AutodeskAssistantOptionsProxy { }
  internal partial class AXMImportOptionsProxy { }
  internal partial class BackgroundProcessTaskExecutorOutputProxy { }
  internal partial class BackgroundProcessTaskServiceProxy { }
  internal enum BackgroundProcessTaskStatusProxy { }
  internal partial class BackgroundProcessTaskTypeProxy { }
  internal partial class BalusterInfoProxy { }
  internal partial class BeamMatchedTagsProxy { }
  internal partial class BindingsDownloadResultProxy { }
  internal partial class BlendProxy { }
  internal partial class BoundaryValidationProxy { }
  internal partial class BoundingBoxUVProxy { }
  internal partial class BRepBuilderEdgeGeometryProxy { }
  internal partial class BRepBuilderGeometryIdProxy { }
  internal partial class BRepBuilderPersistentIdsProxy { }
  internal partial class BRepBuilderProxy : global::Autodesk.Revit.Proxy.DB.ShapeBuilderProxy { }
  internal partial class BRepBuilderSurfaceGeometryProxy { }
  internal partial class CADLinkOperationsProxy : global::Autodesk.Revit.Proxy.DB.LinkOperationsProxy { }
  internal partial class CADLinkOptionsProxy { }
  internal partial class CancellationListenerProxy { }
  internal enum ChangePriorityProxy { }
  internal partial class ClosestPointsPairBetweenTwoCurvesProxy { }
  internal partial class ColorFillLegendProxy { }
  internal partial class ColorFillSchemeEntryProxy { }
  internal partial class ColorFillSchemeProxy { }
  internal partial class ColorOptionsProxy { }
  internal partial class ColorWithTransparencyProxy { }
  internal partial class ConfigurationReloadInfoProxy { }
  internal partial class ConicalFaceProxy { }
  internal partial class ConicalSurfaceProxy : global::Autodesk.Revit.Proxy.DB.SurfaceProxy { }
  internal partial class ConnectionValidationInfoProxy { }
  internal partial class ConnectionValidationWarningProxy { }
  internal partial class ContourSettingItemProxy { }
  internal partial class ContourSettingProxy { }
  internal partial class CreateRelatedFileProgressChangedEventArgsProxy { }
  internal partial class CurtainSystemTypeProxy { }
  internal partial class CurveByPointsProxy { }
  internal partial class CurveIntersectResultProxy { }
  internal partial class CurveNodeProxy { }
  internal partial class CurveOverlapPointProxy { }
  internal partial class CurveProxy { }
  internal partial class CurveUVProxy { }
  internal partial class CustomFieldDataProxy { }
  internal partial class CustomFieldGraphicsProxy { }
  internal partial class CustomFieldInformationProxy { }
  internal partial class CustomFieldNecessaryDataProxy { }
  internal partial class CustomFieldOneRowDataProxy { }
  internal partial class CustomFieldValueProxy { }
  internal partial class CylindricalFaceProxy { }
  internal partial class CylindricalSurfaceProxy : global::Autodesk.Revit.Proxy.DB.SurfaceProxy { }
  internal partial class CYVEVIAAnalyticalConnectionProxy { }
  internal partial class CYVEVIAAnalyticalConnectionTypeProxy { }
  internal partial class CYVEVIAConnectorInfoProxy { }
  internal partial class CYVEVIAFamilyConnectorInfoProxy { }
  internal partial class CYVEVIANetworkSegmentIdProxy { }
  internal partial class DarkSiteSettingsProxy { }
  internal partial class DataConversionMonitorScopeProxy { }
  internal enum DataExchangeMessageIdProxy { }
  internal enum DataExchangeMessageSeverityProxy { }
  internal enum DataExchangeMessageVerbosityProxy { }
  internal partial class DatasmithRevitExporterOptionsProxy { }
  internal partial class DatumPlaneProxy { }
  internal partial class DefaultOpenFromCloudCallbackProxy { }
  internal partial class DesktopConnectorVerboseOptionsProxy { }
  internal partial class DetailArcProxy { }
  internal partial class DetailEllipseProxy { }
  internal partial class DetailLineProxy { }
  internal partial class DetailNurbSplineProxy { }
  internal partial class DiameterDimensionGeometryOptionsProxy : global::Autodesk.Revit.Proxy.DB.DimensionGeometryOptionsProxy { }
  internal partial class DimensionEqualityLabelFormattingProxy { }
  internal partial class DimensionGeometryOptionsProxy { }
  internal partial class DirectShapeOptionsProxy { }
  internal partial class DirectShapeReferenceOptionsProxy { }
  internal partial class DirectShapeTypeOptionsProxy { }
  internal partial class DisableAnalyticalModelCBProxy { }
  internal enum DisparityResponseProxy { }
  internal enum DisplayStyleProxy { }
  internal partial class DocumentProxy { }
  internal partial class DocumentReloadLatestProgressChangedEventArgsProxy { }
  internal partial class DocumentSaveToCentralProgressChangedEventArgsProxy { }
  internal partial class DocumentSaveToLocalProgressChangedEventArgsProxy { }
  internal partial class DoubleParameterValueProxy : global::Autodesk.Revit.Proxy.DB.ParameterValueProxy { }
  internal enum DuplicateTypeActionProxy { }
  internal partial class DuplicateTypeNamesHandlerArgsProxy { }
  internal partial class EdgeEndPointProxy { }
  internal enum ElementComparisonResultProxy { }
  internal partial class ElementEpisodeRangeFilterProxy { }
  internal partial class ElementFilterProxy { }
  internal partial class ElementIdParameterValueProxy : global::Autodesk.Revit.Proxy.DB.ParameterValueProxy { }
  internal partial class ElementIdProxy { }
  internal partial class ElementIdSetFilterProxy { }
  internal partial class ElementNodeProxy { }
  internal partial class ElementProxy { }
  internal partial class EntitlementExternalServiceUtilsProxy { }
  internal partial class EntityProxy { }
  internal partial class ExportIFCCategoryInfoProxy { }
  internal partial class ExportIFCCategoryKeyProxy { }
  internal partial class ExportPDFSettingsProxy { }
  internal partial class ExternalDefinitionCreationOptionsProxy { }
  internal partial class ExternalGeometryIdProxy { }
  internal partial class ExternallyTaggedBRepProxy : global::Autodesk.Revit.Proxy.DB.ExternallyTaggedGeometryObjectProxy { }
  internal partial class ExternallyTaggedGeometryObjectProxy { }
  internal partial class ExternallyTaggedNonBRepProxy : global::Autodesk.Revit.Proxy.DB.ExternallyTaggedGeometryObjectProxy { }
  internal partial class ExternallyTaggedNonBRepsProxy { }
  internal partial class ExternalResourceBrowserDataProxy { }
  internal partial class ExternalResourceLoadContentProxy { }
  internal partial class ExternalResourceLoadContextProxy { }
  internal partial class ExternalResourceLoadDataProxy { }
  internal partial class ExternalResourceReferenceProxy { }
  internal partial class ExternalResourceReferenceUpdatedDataForWorksharingProxy { }
  internal partial class ExternalResourceServerExtensionsProxy { }
  internal partial class ExternalResourceSubFolderProxy { }
  internal partial class ExternalResourceTypeProxy { }
  internal partial class ExternalServiceIdProxy { }
  internal partial class ExtrusionProxy { }
  internal partial class ExtrusionRoofProxy { }
  internal partial class FabricationAncillaryUsageProxy { }
  internal partial class FabricationConfigurationInfoProxy { }
  internal partial class FabricationConfigurationProxy { }
  internal partial class FabricationConnectorInfoProxy { }
  internal partial class FabricationDimensionDefinitionProxy { }
  internal partial class FabricationHostedInfoProxy { }
  internal partial class FabricationItemFileProxy { }
  internal partial class FabricationItemFolderProxy { }
  internal partial class FabricationOptionDefinitionProxy { }
  internal partial class FabricationPartInsulationLiningProxy { }
  internal partial class FabricationPartProxy { }
  internal partial class FabricationPartTypeProxy { }
  internal partial class FabricationRodInfoProxy { }
  internal partial class FabricationServiceButtonProxy { }
  internal partial class FabricationServiceProxy { }
  internal partial class FabricationServiceSettingsProxy { }
  internal partial class FabricationVersionInfoProxy { }
  internal partial class FaceDetailNodeProxy { }
  internal partial class FaceEdgeNodeProxy { }
  internal partial class FaceNodeProxy { }
  internal partial class FaceSecondDerivativesProxy { }
  internal partial class FaceSilhouetteNodeProxy { }
  internal partial class FaceToposolidProxy { }
  internal enum FailureProcessingResultProxy { }
  internal partial class FailuresAccessorProxy { }
  internal partial class FamilyProxy { }
  internal enum FamilySourceProxy { }
  internal partial class FDXBaseExportOptionsProxy { }
  internal partial class FDXExportOptionsProxy { }
  internal partial class FDXImportOptionsProxy { }
  internal partial class FDXJSONExportOptionsProxy { }
  internal partial class FDXJSONImportOptionsProxy { }
  internal partial class FieldProxy { }
  internal partial class FilterGlobalParameterAssociationRuleProxy { }
  internal partial class FilterOperatorAndTextStringProxy { }
  internal partial class FootPrintRoofProxy { }
  internal partial class ForgeSchemaClosureProxy { }
  internal partial class ForgeTypeIdProxy { }
  internal partial class FormaBuildingProxy { }
  internal partial class FormaConnectedClientOptionsProxy { }
  internal partial class FormaRoadPolylineClampGroupProxy { }
  internal partial class FormaRoadProxy { }
  internal partial class FormaRoadRegionsProxy { }
  internal partial class FormaRoadTriangulationResultProxy { }
  internal partial class FormaTriangleMeshArrProxy { }
  internal partial class FormaTriangleMeshProxy { }
  internal partial class FormattedTextProxy { }
  internal partial class FormattedTextRunProxy { }
  internal partial class FormProxy { }
  internal partial class FormulaManagerProxy { }
  internal partial class GenericFormProxy { }
  internal partial class GeomCombinationProxy { }
  internal partial class GeometryConversionOptionsProxy { }
  internal partial class GeometryTypeConversionPrioritiesProxy { }
  internal partial class GetHubsRequestedEventArgsProxy { }
  internal partial class GlobalParametersManagerProxy { }
  internal partial class GridTypeProxy { }
  internal partial class GroupLoadOptionsProxy { }
  internal partial class HasNoValueFilterRuleProxy { }
  internal partial class HasValueFilterRuleProxy { }
  internal partial class HermiteFaceProxy { }
  internal partial class HermiteSurfaceProxy : global::Autodesk.Revit.Proxy.DB.SurfaceProxy { }
  internal partial class HomeCameraProxy { }
  internal partial interface ICentralLockedCallbackBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface ICloudExternalServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface ICloudModelUIServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class ICloudModelUIServerNativeWrapper { }
  internal partial interface ICustomFieldPropertiesBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class ICustomFieldPropertiesNativeWrapper { }
  internal partial interface ICustomFieldServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IDataConversionMonitorBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IDataConversionMonitorNativeWrapper { }
  internal partial interface IEntitlementExternalServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IEntitlementExternalServerNativeWrapper { }
  internal partial interface IExportContext2DBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IExportContext2DNativeWrapper { }
  internal partial interface IExternalParameterServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IExternalParameterServerNativeWrapper { }
  internal partial interface IExternalResourceServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IExternalResourceServerInternalBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IExternalResourceServerInternalNativeWrapper { }
  internal partial interface IFamilyLoadOptionsBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IFCBuiltInCategoryKeyProxy { }
  internal partial class IFCCategoryTemplateProxy { }
  internal partial class IFCConfigurationUpgradeDataProxy { }
  internal partial class IFCParameterTemplateProxy { }
  internal partial class IFCPropertyMappingInfoProxy { }
  internal partial class IFCPropertySetMappingInfoProxy { }
  internal partial class IFCUserDefinedPropertyProxy { }
  internal partial class IFCUserDefinedPropertySetProxy { }
  internal partial interface IForgeSchemaServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IForgeSchemaServerNativeWrapper { }
  internal partial interface IGeometryAugmentationServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IGeometryAugmentationServerNativeWrapper { }
  internal partial class ImageInstanceProxy { }
  internal partial class ImagePlacementOptionsProxy { }
  internal partial class ImageTypeOptionsProxy { }
  internal partial class ImportIFCOptionsProxy { }
  internal partial class ImportOptions3DMProxy { }
  internal partial class InCanvasControlDataProxy { }
  internal partial class InstanceNodeProxy { }
  internal partial class IntegerParameterValueProxy : global::Autodesk.Revit.Proxy.DB.ParameterValueProxy { }
  internal partial class InternalOriginProxy { }
  internal partial class IntersectingElementDataProxy { }
  internal partial class IOpenFromCloudCallbackBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IOpenFromCloudCallbackNativeWrapper { }
  internal partial class IParamDefExternalButtonValueProviderNativeWrapper { }
  internal partial interface IPrintSettingBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface ISaveSharedCoordinatesCallbackBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface ISaveSharedCoordinatesCallbackForUnloadLocallyBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class ISaveSharedCoordinatesCallbackForUnloadLocallyNativeWrapper { }
  internal partial interface ISiteInsertServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface ITransactionFinalizerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface ITransientElementMakerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class ITransientElementMakerNativeWrapper { }
  internal partial interface IViewSheetSetBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class LevelAssociationDataProxy { }
  internal partial class LevelTypeProxy { }
  internal partial class LightNodeProxy { }
  internal partial class LinearDimensionGeometryOptionsProxy : global::Autodesk.Revit.Proxy.DB.DimensionGeometryOptionsProxy { }
  internal partial class LinearDimensionProxy { }
  internal partial class LinePropertiesProxy { }
  internal partial class LineSegmentProxy { }
  internal partial class LinkLoadResultProxy { }
  internal partial class LinkNodeProxy { }
  internal partial class LinkOperationsProxy { }
  internal partial class LocationCurveProxy : global::Autodesk.Revit.Proxy.DB.APIObjectProxy { }
  internal partial class MaterialNodeProxy { }
  internal partial class MemberForcesProxy { }
  internal partial class ModelArcProxy { }
  internal partial class ModelCurveNodeProxy { }
  internal partial class ModelCurveProxy { }
  internal partial class ModelEllipseProxy { }
  internal partial class ModelHermiteSplineProxy { }
  internal partial class ModelLineProxy { }
  internal partial class ModelNurbSplineProxy { }
  internal partial class ModelPathProxy { }
  internal partial class MoveConstraintSettingsProxy { }
  internal partial class MullionProxy { }
  internal partial class MultipleValuesIndicationSettingsProxy { }
  internal partial class NavisworksExportOptionsProxy { }
  internal partial class NestedFamilyTypeReferenceProxy { }
  internal partial class NullParameterValueProxy : global::Autodesk.Revit.Proxy.DB.ParameterValueProxy { }
  internal partial class NumberedReferenceInfoProxy { }
  internal partial class NumberingFormatSettingsProxy { }
  internal partial class NumberingFormattedParameterProxy { }
  internal partial class NumberingParameterProxy { }
  internal partial class NumberingSequenceInfoProxy { }
  internal partial class NumericRevisionSettingsProxy { }
  internal partial class NurbsSurfaceDataProxy { }
  internal partial class OBJExportOptionsProxy { }
  internal partial class OBJImportOptionsProxy { }
  internal partial class OffsetSurfaceProxy : global::Autodesk.Revit.Proxy.DB.SurfaceProxy { }
  internal enum OpenConflictResultProxy { }
  internal enum OpenConflictScenarioProxy { }
  internal partial class OrdinateDimensionSettingProxy { }
  internal partial class OutlineProxy { }
  internal partial class ParamDefExternalButtonValueProviderRegistryProxy { }
  internal partial class ParameterAccessProxy { }
  internal partial class ParameterDownloadOptionsProxy { }
  internal partial class ParameterElementProxy { }
  internal partial class ParameterSelectionResultProxy { }
  internal partial class ParameterValuePresenceRuleProxy { }
  internal partial class ParameterValueProxy { }
  internal partial class Path3dProxy { }
  internal partial class PatternPlacerProxy { }
  internal partial class PDFParameterDictionaryProxy { }
  internal partial class PDFParameterProxy { }
  internal partial class PlanarFaceProxy { }
  internal partial class PointNodeProxy { }
  internal partial class PolylineNodeProxy { }
  internal partial class PolylineSegmentsProxy { }
  internal partial class PolymeshTopologyProxy { }
  internal partial class PrintParametersProxy { }
  internal partial class ProjectBrowserTabInfoProxy { }
  internal partial class ProjectParameterAccessProxy { }
  internal partial class PropertyTableEntryProxy { }
  internal partial class RadialDimensionGeometryOptionsProxy : global::Autodesk.Revit.Proxy.DB.DimensionGeometryOptionsProxy { }
  internal partial class RadialDimensionProxy { }
  internal partial class ReferenceUtilsProxy { }
  internal partial class ReleaseConditionsProxy { }
  internal partial class ReloadSwapOutInfoProxy { }
  internal enum RenderNodeActionProxy { }
  internal enum ResourceVersionStatusProxy { }
  internal partial class RevisionNumberingSequenceProxy { }
  internal partial class RevitLinkGraphicsSettingsProxy { }
  internal partial class RevitLinkTypeProxy { }
  internal partial class RevolutionProxy { }
  internal partial class RevolvedFaceProxy { }
  internal partial class RevolvedSurfaceProxy : global::Autodesk.Revit.Proxy.DB.SurfaceProxy { }
  internal partial class RPCNodeProxy { }
  internal partial class RuledFaceProxy { }
  internal partial class RuledSurfaceProxy : global::Autodesk.Revit.Proxy.DB.SurfaceProxy { }
  internal enum SaveModifiedLinksOptionsForUnloadLocallyProxy { }
  internal enum SaveModifiedLinksOptionsProxy { }
  internal partial class ScheduleFieldProxy { }
  internal partial class ScheduleHeightsOnSheetProxy { }
  internal partial class ScheduleItemProxy { }
  internal partial class SchemaDownloadResultProxy { }
  internal enum ServerChangeCauseProxy { }
  internal partial class ShapeBuilderProxy { }
  internal partial class ShapeImporterProxy { }
  internal partial class SharedParameterElementProxy { }
  internal partial class SheetCollectionProxy { }
  internal partial class SiteInsertServiceDataProxy { }
  internal partial class SketchEditScopeProxy { }
  internal partial class SketchedStairsCurveDataProxy { }
  internal partial class SketchProxy { }
  internal partial class SlabEdgeProxy { }
  internal partial class SlabEdgeTypeProxy { }
  internal partial class SolidCurveIntersectionEnumeratorProxy { }
  internal partial class SolidNodeProxy { }
  internal partial class SpanDirectionSymbolProxy { }
  internal partial class SSEPointVisibilitySettingsProxy { }
  internal partial class StdPostedWarningProxy { }
  internal partial class STEPExportOptionsProxy { }
  internal partial class STEPImportOptionsProxy { }
  internal partial class STLExportOptionsProxy { }
  internal partial class STLImportOptionsProxy { }
  internal partial class StringParameterValueProxy : global::Autodesk.Revit.Proxy.DB.ParameterValueProxy { }
  internal partial class SubelementProxy { }
  internal partial class SurfaceProxy { }
  internal partial class SweepProxy { }
  internal partial class SweptBlendProxy { }
  internal partial class SweptProfileProxy { }
  internal partial class SymbolsDownloadResultProxy { }
  internal partial class TagByExampleOptionsProxy { }
  internal partial class TemporaryGraphicsManagerProxy { }
  internal partial class TemporaryViewModesProxy : global::Autodesk.Revit.Proxy.DB.APIObjectProxy { }
  internal partial class TextElementTypeProxy { }
  internal partial class TextNodeProxy { }
  internal partial class TextNoteOptionsProxy { }
  internal partial class TextNoteTypeProxy { }
  internal partial class TextRangeProxy { }
  internal partial class ToleranceParamProxy { }
  internal partial class ToposolidProxy { }
  internal partial class Transform1DProxy { }
  internal partial class Transform2DProxy { }
  internal partial class TransformProxy { }
  internal partial class TransformWithBoundaryProxy { }
  internal partial class TranslationUtilityProxy { }
  internal partial class UpdaterDataProxy { }
  internal partial class UpdaterIdProxy { }
  internal partial class USDExportOptionsProxy { }
  internal partial class ValidateCurveLoopsOptionsProxy { }
  internal partial class ViewDisplayDepthCueingProxy { }
  internal partial class ViewNavigationToolSettingsProxy { }
  internal partial class ViewNodeProxy { }
  internal partial class ViewPositionProxy { }
  internal partial class ViewProxy { }
  internal partial class VisibleInViewFilterProxy { }
  internal partial class WallFoundationProxy { }
  internal partial class WallFoundationTypeProxy { }
  internal partial class WallTypeProxy { }
  internal partial class XYZProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Analysis {
  internal partial class BuildingOperatingDayScheduleProxy { }
  internal partial class BuildingOperatingYearScheduleProxy { }
  internal partial class CriticalPathCollectorProxy { }
  internal partial class CriticalPathIteratorProxy { }
  internal partial class CYVEVIAAnalyticalModelDataProxy { }
  internal partial class CYVEVIAAnalyticalNodeProxy { }
  internal partial class CYVEVIAAnalyticalSegmentProxy { }
  internal partial class CYVEVIANetworkIteratorProxy { }
  internal partial class CYVEVIANetworkSegmentDataProxy { }
  internal partial class EnergyAnalysisConstructionProxy { }
  internal partial class EnergyAnalysisMaterialProxy { }
  internal partial class EnergyAnalysisWindowTypeProxy { }
  internal partial class EnergyAnalysisZoneProxy { }
  internal partial class GenericZoneDomainDataProxy { }
  internal partial class GenericZoneProxy { }
  internal partial class HVACLoadBuildingTypeProxy { }
  internal partial class HVACLoadSpaceTypeProxy { }
  internal partial class HVACLoadTypeProxy { }
  internal partial interface IPathOfTravelCalculationServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class PathOfTravelCalculationServiceDataProxy { }
  internal partial class PathOfTravelProxy { }
  internal partial class RouteAnalysisSettingsProxy { }
  internal partial class SizingCalculatorProxy { }
  internal partial class SizingOptionsProxy { }
  internal partial class SystemsAnalysisOptionsProxy { }
  internal partial class ViewHVACLoadsReportProxy { }
  internal partial class ViewSystemsAnalysisReportProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Architecture {
  internal partial class BalusterPatternProxy { }
  internal partial class BalusterPlacementProxy { }
  internal partial class FasciaProxy { }
  internal partial class FasciaTypeProxy { }
  internal partial class GutterProxy { }
  internal partial class GutterTypeProxy { }
  internal partial interface IWallPlacementPostProcessingServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IWallPlacementPostProcessingServerNativeWrapper { }
  internal partial class MultistoryStairsProxy { }
  internal partial class NonContinuousRailInfoProxy { }
  internal partial class NonContinuousRailStructureProxy { }
  internal partial class NumberSystemTypeProxy { }
  internal partial class PostPatternProxy { }
  internal partial class RoomProxy { }
  internal partial class TopographyLinkLoadOptionProxy { }
  internal partial class TopographyLinkProxy { }
  internal partial class TopographyLinkTypeProxy { }
  internal enum WallPlacementPostProcessingEditorTypeProxy { }
  internal partial class WallPlacementPostProcessingServiceDataProxy { }
}
namespace Autodesk.Revit.Proxy.DB.BackgroundProcessTask {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.Proxy.DB.DirectContext3D {
  internal partial class CameraProxy { }
  internal partial class ClipPlaneProxy { }
  internal partial class DirectContext3DGraphicsDataProxy { }
  internal partial class DirectContext3DGraphicsSettingsProxy { }
  internal partial class DirectContext3DHandleOverridesProxy { }
  internal partial class DirectContext3DHandleSettingsProxy { }
  internal partial class EffectInstanceProxy { }
  internal partial interface IDirectContext3DHandleServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IDirectContext3DHandleServerNativeWrapper { }
  internal partial interface IDirectContext3DServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IDirectContext3DServerNativeWrapper { }
  internal partial class IndexBufferProxy { }
  internal partial class IndexLineProxy : global::Autodesk.Revit.Proxy.DB.DirectContext3D.IndexPrimitiveProxy { }
  internal partial class IndexPointProxy : global::Autodesk.Revit.Proxy.DB.DirectContext3D.IndexPrimitiveProxy { }
  internal partial class IndexPrimitiveProxy { }
  internal partial class IndexStreamLineProxy { }
  internal partial class IndexStreamPointProxy { }
  internal partial class IndexStreamProxy { }
  internal partial class IndexStreamTriangleProxy { }
  internal partial class IndexTriangleProxy : global::Autodesk.Revit.Proxy.DB.DirectContext3D.IndexPrimitiveProxy { }
  internal static partial class NamespaceMarker { }
  internal partial class VertexBufferProxy { }
  internal partial class VertexFormatProxy { }
  internal partial class VertexPositionColoredProxy : global::Autodesk.Revit.Proxy.DB.DirectContext3D.VertexProxy { }
  internal partial class VertexPositionNormalColoredProxy : global::Autodesk.Revit.Proxy.DB.DirectContext3D.VertexProxy { }
  internal partial class VertexPositionNormalProxy : global::Autodesk.Revit.Proxy.DB.DirectContext3D.VertexProxy { }
  internal partial class VertexPositionProxy : global::Autodesk.Revit.Proxy.DB.DirectContext3D.VertexProxy { }
  internal partial class VertexProxy { }
  internal partial class VertexStreamPositionColoredProxy : global::Autodesk.Revit.Proxy.DB.DirectContext3D.VertexStreamProxy { }
  internal partial class VertexStreamPositionNormalColoredProxy : global::Autodesk.Revit.Proxy.DB.DirectContext3D.VertexStreamProxy { }
  internal partial class VertexStreamPositionNormalProxy : global::Autodesk.Revit.Proxy.DB.DirectContext3D.VertexStreamProxy { }
  internal partial class VertexStreamPositionProxy : global::Autodesk.Revit.Proxy.DB.DirectContext3D.VertexStreamProxy { }
  internal partial class VertexStreamProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Electrical {
  internal partial class AnalyticalDemandLoadCalculationDetailsDataProxy { }
  internal partial class AnalyticalEquipmentLoadDataProxy : global::Autodesk.Revit.Proxy.DB.AnalyticalDistributionNodePropertyDataProxy { }
  internal partial class AnalyticalLoadClassificationDataProxy { }
  internal partial class AnalyticalPowerSourceDataProxy { }
  internal partial class AnalyticalTransferSwitchDataProxy { }
  internal partial class AnalyticalTransformerDataProxy { }
  internal partial class AreaBasedLoadBoundaryLineDataProxy { }
  internal partial class AreaBasedLoadDataProxy { }
  internal partial class AreaBasedLoadTypeProxy { }
  internal partial class CableSizeProxy { }
  internal partial class CableTraySettingsProxy { }
  internal partial class CableTraySizeIteratorProxy { }
  internal partial class CableTraySizesProxy { }
  internal partial class CableTypeProxy { }
  internal partial class CircuitNamingSchemeProxy { }
  internal partial class CircuitNamingSchemeSettingsProxy { }
  internal partial class ConductorMaterialProxy { }
  internal partial class ConductorSizeProxy { }
  internal partial class ConductorSizesSettingProxy { }
  internal partial class ConduitSettingsProxy { }
  internal partial class ConduitSizeIteratorProxy { }
  internal partial class ConduitSizeProxy { }
  internal partial class ConduitSizeSettingIteratorProxy { }
  internal partial class ConduitSizeSettingsProxy { }
  internal partial class ConduitSizesProxy { }
  internal partial class ElectricalAnalyticalLoadSetProxy { }
  internal partial class ElectricalAnalyticalNodeProxy { }
  internal partial class ElectricalLoadAreaDataProxy : global::Autodesk.Revit.Proxy.SpatialElementDomainDataProxy { }
  internal partial class ElectricalPerPhaseDataProxy { }
  internal partial interface IAnalyticalCurrentCalculationServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class InsulationMaterialProxy { }
  internal partial class TemperatureRatingProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Events {
  internal partial class ApplicationInitializedEventArgsProxy { }
  internal partial class DataTransferProgressChangedEventArgsProxy { }
  internal partial class DocumentChangedEventArgsProxy { }
  internal partial class DocumentClosedEventArgsProxy { }
  internal partial class DocumentClosingEventArgsProxy { }
  internal partial class DocumentCreatedEventArgsProxy { }
  internal partial class DocumentCreatingEventArgsProxy { }
  internal partial class DocumentOpenedEventArgsProxy { }
  internal partial class DocumentOpeningEventArgsProxy { }
  internal partial class DocumentPrintedEventArgsProxy { }
  internal partial class DocumentPrintingEventArgsProxy { }
  internal partial class DocumentReadyToSaveToCentralEventArgsProxy { }
  internal partial class DocumentReloadedLatestEventArgsProxy { }
  internal partial class DocumentReloadingLatestEventArgsProxy { }
  internal partial class DocumentSavedAsEventArgsProxy { }
  internal partial class DocumentSavedEventArgsProxy { }
  internal partial class DocumentSavingAsEventArgsProxy { }
  internal partial class DocumentSavingEventArgsProxy { }
  internal partial class DocumentSynchronizingWithCentralEventArgsProxy { }
  internal partial class ExtendedApiToConfigureEventArgsProxy { }
  internal partial class ExternalDataInstanceAddedIntoDocumentEventArgsProxy { }
  internal partial class ExternalDataInstanceAddingIntoDocumentEventArgsProxy { }
  internal partial class ExternalDataInstanceRemovedFromDocumentEventArgsProxy { }
  internal partial class ExternalDataInstanceRemovingFromDocumentEventArgsProxy { }
  internal partial class ExternalDataTypeServerFailureResolutionExecutingEventArgsProxy { }
  internal partial class ExternalDataTypeUpdatedDataSourceIntoDocumentEventArgsProxy { }
  internal partial class ExternalDataTypeUpdatingDataSourceIntoDocumentEventArgsProxy { }
  internal partial class FailuresProcessingEventArgsProxy { }
  internal partial class FileExportedEventArgsProxy { }
  internal partial class FileExportingEventArgsProxy { }
  internal partial class FileImportedEventArgsProxy { }
  internal partial class FileImportingEventArgsProxy { }
  internal partial class GetFolderContentsRequestedEventArgsProxy { }
  internal partial class GetProjectsRequestedEventArgsProxy { }
  internal partial class LinkedResourceOpenedEventArgsProxy { }
  internal partial class LinkedResourceOpeningEventArgsProxy { }
  internal partial class LoadLinkExceptionEventArgsProxy { }
  internal partial class PositionsSavedEventArgsProxy { }
  internal partial class ProjectBrowserDataChangedEventArgsProxy { }
  internal partial class ViewExportedEventArgsProxy { }
  internal partial class ViewExportingEventArgsProxy { }
  internal partial class ViewPrintedEventArgsProxy { }
  internal partial class ViewPrintingEventArgsProxy { }
  internal partial class ViewsExportedByContextEventArgsProxy { }
  internal partial class ViewsExportingByContextEventArgsProxy { }
  internal partial class WorksharedOperationProgressChangedEventArgsProxy { }
}
namespace Autodesk.Revit.Proxy.DB.ExtensibleStorage {
  internal static partial class NamespaceMarker { }
  internal partial class SchemaProxy { }
}
namespace Autodesk.Revit.Proxy.DB.ExternalData {
  internal partial class CoordinationModelElementPropertyProxy { }
  internal partial class CoordinationModelLinkDataProxy { }
  internal partial class CoordinationModelLinkOptionsProxy { }
  internal partial class ExtendedParameterElementProxy { }
  internal partial class ExtendedPropertiesBindingsProxy { }
  internal partial class ExtendedPropertiesLinkDataProxy { }
  internal partial class ExtendedPropertiesLinkLoadContentProxy { }
  internal partial class ExtendedPropertiesLinkProxy { }
  internal partial class ExtendedPropertiesLinkValuesProxy { }
}
namespace Autodesk.Revit.Proxy.DB.ExternalService {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.Proxy.DB.Fabrication {
  internal partial class DesignToFabricationConverterProxy { }
  internal partial class FabricationNetworkChangeServiceProxy { }
  internal partial class FabricationPartRouteEndProxy { }
  internal partial class FabricationPartSizeMapProxy { }
  internal partial class FabricationSaveJobOptionsProxy { }
}
namespace Autodesk.Revit.Proxy.DB.ForgeDM {
  internal partial class CloudFolderProxy { }
  internal partial class CloudHubProxy { }
  internal partial class CloudModelProxy { }
  internal partial class CloudProjectProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Geolocation {
  internal partial class AdvancedGeolocationProxy : global::Autodesk.Revit.Proxy.DB.Geolocation.GeolocationBaseProxy { }
  internal partial class BasicGeolocationProxy : global::Autodesk.Revit.Proxy.DB.Geolocation.GeolocationBaseProxy { }
  internal partial class DerivedGeolocationDataProxy : global::Autodesk.Revit.Proxy.DB.Geolocation.Services.GeolocationDataProxy { }
  internal partial class DerivedGeolocationProxy : global::Autodesk.Revit.Proxy.DB.Geolocation.GeolocationBaseProxy { }
  internal partial class EngineeringGeolocationDataProxy : global::Autodesk.Revit.Proxy.DB.Geolocation.Services.GeolocationDataProxy { }
  internal partial class EngineeringGeolocationProxy : global::Autodesk.Revit.Proxy.DB.Geolocation.GeolocationBaseProxy { }
  internal partial class GeographicalCoordinateProxy { }
  internal partial class GeolocationBaseProxy { }
  internal partial class GeolocationBoundingBoxProxy { }
  internal partial class GeolocationDefinitionProxy { }
  internal enum GeolocationErrorProxy { }
  internal partial class GeolocationJsonRecordProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Geolocation.Services {
  internal partial class AdvancedGeolocationDataProxy : global::Autodesk.Revit.Proxy.DB.Geolocation.Services.GeolocationDataProxy { }
  internal partial class BasicGeolocationDataProxy : global::Autodesk.Revit.Proxy.DB.Geolocation.Services.GeolocationDataProxy { }
  internal partial class CreateGeolocationDataProxy : global::Autodesk.Revit.Proxy.DB.Geolocation.Services.GeolocationDataProxy { }
  internal partial class GeolocationDataProxy { }
  internal partial interface IGeolocationServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class LoadGeolocationDataProxy : global::Autodesk.Revit.Proxy.DB.Geolocation.Services.GeolocationDataProxy { }
  internal partial class UnitConversionOptionsProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Infrastructure {
  internal partial class AlignmentServiceDataProxy { }
  internal partial interface IAlignmentServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
}
namespace Autodesk.Revit.Proxy.DB.Mechanical {
  internal partial class CYVEVIAAnalyticalSystemProxy { }
  internal partial class CYVEVIAHiddenLineSettingsProxy { }
  internal partial class DuctFittingAndAccessoryPressureDropDataProxy { }
  internal partial class DuctPressureDropDataProxy { }
  internal partial class HVACZoneDataProxy : global::Autodesk.Revit.Proxy.DB.Analysis.GenericZoneDomainDataProxy { }
  internal partial interface IDuctFittingAndAccessoryPressureDropServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IDuctPressureDropServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class MechanicalEquipmentSetProxy { }
  internal partial class MechanicalEquipmentSetTypeProxy { }
  internal static partial class NamespaceMarker { }
  internal partial class SystemZoneDataProxy : global::Autodesk.Revit.Proxy.DB.Analysis.GenericZoneDomainDataProxy { }
  internal partial class SystemZoneElementTypeProxy { }
  internal partial class WaterLoopDataProxy { }
  internal partial class ZoneElementDomainDataProxy { }
  internal partial class ZoneEquipmentProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Plumbing {
  internal partial interface IPipeFittingAndAccessoryPressureDropServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IPipePlumbingFixtureFlowServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IPipePressureDropServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial struct PipeFittingAndAccessoryPressureDropDataProxy { }
  internal partial struct PipePlumbingFixtureFlowDataProxy { }
  internal partial struct PipePressureDropDataProxy { }
}
namespace Autodesk.Revit.Proxy.DB.PointClouds {
  internal partial interface IPointCloudAccessBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IPointCloudEngineBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IPointSetIteratorBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal enum PointCloudColorEncodingProxy { }
  internal partial class PointCloudFilterProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Steel {
  internal partial class SteelElementPropertiesProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Structure {
  internal partial class AcceptImportedElementsProxy { }
  internal partial class AnalyticalNodeDataProxy { }
  internal partial class AnalyticalOpeningProxy { }
  internal partial class AnalyticalPanelProxy { }
  internal partial class AnalyticalSurfaceBaseProxy { }
  internal partial class AnalyticalToPhysicalAssociationManagerProxy { }
  internal partial class AreaLoadTypeProxy { }
  internal partial class BarTerminationsDataProxy { }
  internal partial class BendingDetailCustomFieldPropertiesProxy { }
  internal partial class CodeCheckingParameterServiceDataProxy { }
  internal partial class ComputationDataFor3DPathSetProxy { }
  internal partial class ConnectionInputPointInfoProxy { }
  internal partial class ConnectionInputPointProxy { }
  internal partial class ConnectionTypeChangedServiceDataProxy { }
  internal partial class ConstraintToRebarEdgePropertiesProxy { }
  internal partial class EndTreatmentTypeProxy { }
  internal partial class ExtElemChangeBeamSectionRegistryProxy { }
  internal partial class FabricWireItemProxy { }
  internal partial class FramingProfileServiceDataProxy { }
  internal partial interface ICodeCheckingParameterServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IConnectionTypeChangedServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface ICustomHandleBehaviorBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class ICustomHandleBehaviorNativeWrapper { }
  internal partial interface IExtElemChangeBeamSectionBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IExtElemChangeBeamSectionNativeWrapper { }
  internal partial interface IFramingProfileServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IFramingProfileServerNativeWrapper { }
  internal partial interface IModifyConnectionParametersServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IModifyConnectionParametersServerNativeWrapper { }
  internal partial interface IRebarInterfaceBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IRebarSpliceServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IRebarSpliceServerNativeWrapper { }
  internal partial interface IRebarUpdateServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IRebarUpdateServerNativeWrapper { }
  internal partial interface ISteelConnectionsServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class ISteelConnectionsServerNativeWrapper { }
  internal partial interface IStructuralConnectionsProviderBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IStructuralConnectionsProviderNativeWrapper { }
  internal partial interface IStructuralSectionsServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class LineLoadTypeProxy { }
  internal partial class LoadComponentProxy { }
  internal partial class MemberForcesServiceDataProxy { }
  internal partial class ModifyConnectionParametersServiceDataProxy { }
  internal partial class PointLoadTypeProxy { }
  internal partial class RebarBendingDetailTypeProxy { }
  internal partial class RebarConstraintProxy { }
  internal partial class RebarContainerItemProxy { }
  internal partial class RebarContainerIteratorProxy { }
  internal partial class RebarContainerParameterManagerProxy { }
  internal partial class RebarContainerProxy { }
  internal partial class RebarContainerTypeProxy { }
  internal partial class RebarCouplerProxy { }
  internal partial class RebarCrankOverridableParametersProxy { }
  internal partial class RebarCurvesDataProxy { }
  internal partial class RebarFreeFormAccessorProxy { }
  internal partial class RebarFreeFormCreationResultProxy { }
  internal partial class RebarHandleNameDataProxy { }
  internal partial class RebarHandlePositionDataProxy { }
  internal partial class RebarHandlesDataProxy { }
  internal partial class RebarProxy { }
  internal partial class RebarReinforcementDataProxy : global::Autodesk.Revit.Proxy.DB.Structure.ReinforcementDataProxy { }
  internal partial class RebarShapeDrivenAccessorProxy { }
  internal partial class RebarShapeListeningDimensionProxy { }
  internal partial class RebarShapeTerminationsDataProxy { }
  internal partial class RebarSpliceByRulesResultProxy { }
  internal partial class RebarSpliceGeometryProxy { }
  internal partial class RebarSpliceOptionsProxy { }
  internal partial class RebarSpliceProxy { }
  internal partial class RebarSpliceRulesProxy { }
  internal partial class RebarTrimExtendDataProxy { }
  internal partial class RebarUpdateCurvesDataProxy { }
  internal partial class ReinforcementAbbreviationTagProxy { }
  internal partial class ReinforcementDataProxy { }
  internal partial class SteelConnectionsServiceDataProxy { }
  internal partial class StructuralConnectionApprovalTypeProxy { }
  internal partial class StructuralConnectionHandlerProxy { }
  internal partial class StructuralConnectionHandlerTypeProxy { }
  internal partial class StructuralConnectionMatchTypeProxy { }
  internal partial class StructuralConnectionSettingsProxy { }
  internal partial class StructuralConnectionsProviderDataProxy { }
  internal partial class StructuralConnectionsProviderRegistryProxy { }
  internal partial class StructuralConnectionTypeInfoDataProxy { }
  internal partial class StructuralSectionsServiceDataProxy { }
  internal partial class TargetHostEdgeAndTransformProxy { }
  internal partial class TargetRebarEdgeProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections {
  internal partial class StructuralElementDefinitionDataProxy { }
  internal partial class StructuralSectionAnalysisParamsProxy { }
  internal partial class StructuralSectionColdFormedProxy { }
  internal partial class StructuralSectionConcreteCrossProxy { }
  internal partial class StructuralSectionConcreteIProxy { }
  internal partial class StructuralSectionConcreteLProxy { }
  internal partial class StructuralSectionConcretePolygonProxy { }
  internal partial class StructuralSectionConcreteRectangleCutProxy { }
  internal partial class StructuralSectionConcreteRectangleProxy { }
  internal partial class StructuralSectionConcreteRoundProxy { }
  internal partial class StructuralSectionConcreteTProxy { }
  internal partial class StructuralSectionCProfileProxy { }
  internal partial class StructuralSectionCProfileWithFoldProxy { }
  internal partial class StructuralSectionCProfileWithLipsProxy { }
  internal partial class StructuralSectionGeneralCExProxy { }
  internal partial class StructuralSectionGeneralCProxy { }
  internal partial class StructuralSectionGeneralFProxy { }
  internal partial class StructuralSectionGeneralHProxy { }
  internal partial class StructuralSectionGeneralIProxy { }
  internal partial class StructuralSectionGeneralLAProxy { }
  internal partial class StructuralSectionGeneralLZProxy { }
  internal partial class StructuralSectionGeneralRProxy { }
  internal partial class StructuralSectionGeneralSProxy { }
  internal partial class StructuralSectionGeneralTProxy { }
  internal partial class StructuralSectionGeneralUProxy { }
  internal partial class StructuralSectionGeneralWProxy { }
  internal partial class StructuralSectionLProfileProxy { }
  internal partial class StructuralSectionLProfileWithLipsProxy { }
  internal partial class StructuralSectionSigmaProfileProxy { }
  internal partial class StructuralSectionSigmaProfileWithFoldProxy { }
  internal partial class StructuralSectionSigmaProfileWithLipsProxy { }
  internal partial class StructuralSectionUserDefinedProxy { }
  internal partial class StructuralSectionZProfileProxy { }
  internal partial class StructuralSectionZProfileWithLipsProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Visual {
  internal partial class AppearanceAssetEditScopeProxy { }
  internal partial class AssetPropertyBooleanProxy : global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy { }
  internal partial class AssetPropertyDistanceProxy : global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy { }
  internal partial class AssetPropertyDoubleArray2dProxy : global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy { }
  internal partial class AssetPropertyDoubleArray3dProxy : global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy { }
  internal partial class AssetPropertyDoubleArray4dProxy : global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy { }
  internal partial class AssetPropertyDoubleMatrix44Proxy : global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy { }
  internal partial class AssetPropertyDoubleProxy : global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy { }
  internal partial class AssetPropertyEnumProxy : global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy { }
  internal partial class AssetPropertyFloatArrayProxy : global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy { }
  internal partial class AssetPropertyFloatProxy : global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy { }
  internal partial class AssetPropertyInt64Proxy : global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy { }
  internal partial class AssetPropertyIntegerProxy : global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy { }
  internal partial class AssetPropertyListProxy : global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy { }
  internal partial class AssetPropertyProxy { }
  internal partial class AssetPropertyReferenceProxy : global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy { }
  internal partial class AssetPropertyStringProxy : global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy { }
  internal partial class AssetPropertyTimeProxy : global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy { }
  internal partial class AssetPropertyUInt64Proxy : global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy { }
  internal partial class AssetProxy { }
}
namespace Autodesk.Revit.Proxy.Exceptions {
  internal partial struct AccessDeniedExceptionProxy { }
  internal partial struct BackgroundTaskCancelledExceptionProxy { }
  internal partial struct CentralModelIncompatibleRelinquishExceptionProxy { }
  internal partial struct CentralModelMissingExceptionProxy { }
  internal partial struct CentralModelVersionArchivedExceptionProxy { }
  internal partial struct CheckoutElementsRequestTooLargeExceptionProxy { }
  internal partial struct DefaultValueExceptionProxy { }
  internal partial struct DirectoryNotEmptyExceptionProxy { }
  internal partial struct NetworkCommunicationExceptionProxy { }
  internal partial struct ResourceNotFoundExceptionProxy { }
  internal partial struct SchemaExceptionProxy { }
  internal partial struct ServerInternalExceptionProxy { }
  internal partial struct ServerModelCorruptedExceptionProxy { }
  internal partial struct TransientElementCreationExceptionProxy { }
  internal partial struct UnauthenticatedExceptionProxy { }
}
namespace Autodesk.Revit.Proxy.UI {
  internal partial interface IModelessUIBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IModelessUINativeWrapper { }
  internal partial class ModelessUIManagerProxy { }
}
namespace Proxy.DB {
  internal partial class CustomFieldGraphicsProxy { }
  internal partial class CustomFieldOneRowDataProxy { }
  internal partial class CustomFieldValueProxy { }
  internal static partial class NamespaceMarker { }
}
