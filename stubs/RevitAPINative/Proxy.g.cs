// Stands in for the host's proxy layer (Autodesk.Revit.Proxy.*): the types this assembly names, internal to it.
#pragma warning disable
using System;
namespace Autodesk.Revit.Proxy {
  internal partial class ATFTranslationServiceDataProxy { }
  internal partial class ATFTranslationServiceGeometryDataProxy { }
  internal partial class AXMImporterServiceDataProxy { }
  internal partial class DeleteWorksetSettingsProxy { }
  internal partial class DocumentDifferenceProxy { }
  internal partial class ElectricalDemandPowerCalculationDetailsDataProxy { }
  internal partial class ElectricalLoadClassificationsDataProxy { }
  internal partial class EmbodiedCarbonAssetProxy { }
  internal partial class PDFExportOptionsProxy { }
  internal partial class RevitCloudConfigADPInfoProxy { }
  internal partial class SchemaAccessOverrideProxy { }
  internal partial class SpatialElementDomainDataProxy { }
  internal partial class ToposolidTypeProxy { }
}
namespace Autodesk.Revit.Proxy.DB {
  internal partial class AdvancedGeolocationLinkInfoProxy { }
  internal partial class AlignmentCellProxy { }
  internal partial class AlphanumericRevisionSettingsProxy { }
  internal partial class AnalyticalAutomationClientManagerProxy { }
  internal partial class AnalyticalBusDataProxy { }
  internal partial class AnalyticalCurrentCalculationDataProxy { }
  internal partial class AnalyticalDistributionNodePropertyDataProxy { }
  internal partial class AnalyticalElementProxy { }
  internal partial class AnalyticalLoadScenarioProxy { }
  internal partial class AnalyticalLoadScenariosDataProxy { }
  internal partial class AnalyticalMemberProxy { }
  internal partial class AnalyticalPowerDistributableNodeDataProxy { }
  internal partial class AnnotationLabelProxy { }
  internal partial class ATFGBXMLExportOptionsProxy { }
  internal partial class ATFIFCImportOptionsProxy { }
  internal partial class ATFXExportOptionsProxy { }
  internal partial class ATFXImportOptionsProxy { }
  internal partial class ATFXMLImportOptionsProxy { }
  internal partial class BackgroundProcessTaskExecutorOutputProxy { }
  internal partial class BackgroundProcessTaskServiceProxy { }
  internal partial class BackgroundProcessTaskStatusProxy { }
  internal partial class BackgroundProcessTaskTypeProxy { }
  internal partial class BalusterInfoProxy { }
  internal partial class BeamMatchedTagsProxy { }
  internal partial class BlendProxy { }
  internal partial class BoundaryValidationProxy { }
  internal partial class BoundingBoxUVProxy { }
  internal partial class CADLinkOperationsProxy { }
  internal partial class CADLinkOptionsProxy { }
  internal partial class CreateRelatedFileProgressChangedEventArgsProxy { }
  internal partial class CurtainSystemTypeProxy { }
  internal partial class CurveByPointsProxy { }
  internal partial class CurveIntersectResultProxy { }
  internal partial class CurveNodeProxy { }
  internal partial class CurveOverlapPointProxy { }
  internal partial class CurveProxy { }
  internal partial class CurveUVProxy { }
  internal partial class CYVEVIANetworkSegmentIdProxy { }
  internal partial class DatumPlaneProxy { }
  internal partial class DefaultOpenFromCloudCallbackProxy { }
  internal partial class DetailArcProxy { }
  internal partial class DetailEllipseProxy { }
  internal partial class DetailLineProxy { }
  internal partial class DetailNurbSplineProxy { }
  internal partial class DisableAnalyticalModelCBProxy { }
  internal partial class DisparityResponseProxy { }
  internal partial class DocumentProxy { }
  internal partial class DocumentReloadLatestProgressChangedEventArgsProxy { }
  internal partial class DocumentSaveToCentralProgressChangedEventArgsProxy { }
  internal partial class DocumentSaveToLocalProgressChangedEventArgsProxy { }
  internal partial class DoubleParameterValueProxy { }
  internal partial class DuplicateTypeActionProxy { }
  internal partial class DuplicateTypeNamesHandlerArgsProxy { }
  internal partial class EdgeEndPointProxy { }
  internal partial class ElementComparisonResultProxy { }
  internal partial class ElementEpisodeRangeFilterProxy { }
  internal partial class ElementFilterProxy { }
  internal partial class ElementIdParameterValueProxy { }
  internal partial class ElementIdProxy { }
  internal partial class ElementIdSetFilterProxy { }
  internal partial class ElementProxy { }
  internal partial class EntityProxy { }
  internal partial class ExportIFCCategoryInfoProxy { }
  internal partial class ExportIFCCategoryKeyProxy { }
  internal partial class ExternalDefinitionCreationOptionsProxy { }
  internal partial class ExternalGeometryIdProxy { }
  internal partial class ExternalResourceLoadDataProxy { }
  internal partial class ExternalResourceReferenceProxy { }
  internal partial class ExternalResourceReferenceUpdatedDataForWorksharingProxy { }
  internal partial class ExternalResourceTypeProxy { }
  internal partial class ExternalServiceIdProxy { }
  internal partial class ExtrusionProxy { }
  internal partial class ExtrusionRoofProxy { }
  internal partial class FabricationItemFileProxy { }
  internal partial class FabricationServiceButtonProxy { }
  internal partial class FaceNodeProxy { }
  internal partial class FaceSecondDerivativesProxy { }
  internal partial class FailureProcessingResultProxy { }
  internal partial class FailuresAccessorProxy { }
  internal partial class FDXImportOptionsProxy { }
  internal partial class FDXJSONImportOptionsProxy { }
  internal partial class FieldProxy { }
  internal partial class FilterOperatorAndTextStringProxy { }
  internal partial class FootPrintRoofProxy { }
  internal partial class ForgeTypeIdProxy { }
  internal partial class FormaRoadPolylineClampGroupProxy { }
  internal partial class FormaRoadRegionsProxy { }
  internal partial class FormaRoadTriangulationResultProxy { }
  internal partial class FormaTriangleMeshArrProxy { }
  internal partial class FormaTriangleMeshProxy { }
  internal partial class FormattedTextProxy { }
  internal partial class FormattedTextRunProxy { }
  internal partial class FormProxy { }
  internal partial class FormulaManagerProxy { }
  internal partial class GeomCombinationProxy { }
  internal partial class GeometryConversionOptionsProxy { }
  internal partial class GeometryTypeConversionPrioritiesProxy { }
  internal partial class GetHubsRequestedEventArgsProxy { }
  internal partial class GridTypeProxy { }
  internal partial class HermiteSurfaceProxy { }
  internal partial interface IExternalParameterServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IExternalParameterServerNativeWrapper { }
  internal partial interface IExternalResourceServerInternalBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IExternalResourceServerInternalNativeWrapper { }
  internal partial class IFCBuiltInCategoryKeyProxy { }
  internal partial class IFCCategoryTemplateProxy { }
  internal partial class IFCConfigurationUpgradeDataProxy { }
  internal partial class IFCParameterTemplateProxy { }
  internal partial class IFCPropertyMappingInfoProxy { }
  internal partial class IFCPropertySetMappingInfoProxy { }
  internal partial class IFCUserDefinedPropertySetProxy { }
  internal partial class InstanceNodeProxy { }
  internal partial class IntegerParameterValueProxy { }
  internal partial class LevelTypeProxy { }
  internal partial class LightNodeProxy { }
  internal partial class LineSegmentProxy { }
  internal partial class LinkNodeProxy { }
  internal partial class LinkOperationsProxy { }
  internal partial class LocationCurveProxy { }
  internal partial class MaterialNodeProxy { }
  internal partial class MemberForcesProxy { }
  internal partial class ModelArcProxy { }
  internal partial class ModelCurveProxy { }
  internal partial class ModelEllipseProxy { }
  internal partial class ModelHermiteSplineProxy { }
  internal partial class ModelLineProxy { }
  internal partial class ModelNurbSplineProxy { }
  internal partial class ModelPathProxy { }
  internal partial class NavisworksExportOptionsProxy { }
  internal partial class NullParameterValueProxy { }
  internal partial class NumericRevisionSettingsProxy { }
  internal partial class ParameterSelectionResultProxy { }
  internal partial class ParameterValueProxy { }
  internal partial class PDFParameterDictionaryProxy { }
  internal partial class PDFParameterProxy { }
  internal partial class PlanarFaceProxy { }
  internal partial class PointNodeProxy { }
  internal partial class PolylineNodeProxy { }
  internal partial class PolylineSegmentsProxy { }
  internal partial class PolymeshTopologyProxy { }
  internal partial class ProjectParameterAccessProxy { }
  internal partial class ReferenceUtilsProxy { }
  internal partial class ReleaseConditionsProxy { }
  internal partial class RenderNodeActionProxy { }
  internal partial class RevisionNumberingSequenceProxy { }
  internal partial class RevolutionProxy { }
  internal partial class RevolvedSurfaceProxy { }
  internal partial class RPCNodeProxy { }
  internal partial class RuledSurfaceProxy { }
  internal partial class ServerChangeCauseProxy { }
  internal partial class ShapeImporterProxy { }
  internal partial class SheetCollectionProxy { }
  internal partial class SketchedStairsCurveDataProxy { }
  internal partial class SlabEdgeProxy { }
  internal partial class SlabEdgeTypeProxy { }
  internal partial class SolidCurveIntersectionEnumeratorProxy { }
  internal partial class SolidNodeProxy { }
  internal partial class SSEPointVisibilitySettingsProxy { }
  internal partial class STEPExportOptionsProxy { }
  internal partial class STLExportOptionsProxy { }
  internal partial class StringParameterValueProxy { }
  internal partial class SubelementProxy { }
  internal partial class SurfaceProxy { }
  internal partial class SweepProxy { }
  internal partial class SweptBlendProxy { }
  internal partial class SweptProfileProxy { }
  internal partial class TagByExampleOptionsProxy { }
  internal partial class TemporaryGraphicsManagerProxy { }
  internal partial class TextElementTypeProxy { }
  internal partial class TextNodeProxy { }
  internal partial class TextNoteOptionsProxy { }
  internal partial class TextNoteTypeProxy { }
  internal partial class TextRangeProxy { }
  internal partial class ToleranceParamProxy { }
  internal partial class Transform2DProxy { }
  internal partial class TransformProxy { }
  internal partial class UpdaterIdProxy { }
  internal partial class USDExportOptionsProxy { }
  internal partial class ValidateCurveLoopsOptionsProxy { }
  internal partial class ViewNodeProxy { }
  internal partial class WallFoundationProxy { }
  internal partial class WallFoundationTypeProxy { }
  internal partial class XYZProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Analysis {
  internal partial class BuildingOperatingDayScheduleProxy { }
  internal partial class BuildingOperatingYearScheduleProxy { }
  internal partial class CriticalPathCollectorProxy { }
  internal partial class CriticalPathIteratorProxy { }
  internal partial class EnergyAnalysisConstructionProxy { }
  internal partial class EnergyAnalysisMaterialProxy { }
  internal partial class EnergyAnalysisWindowTypeProxy { }
  internal partial class EnergyAnalysisZoneProxy { }
  internal partial class GenericZoneDomainDataProxy { }
  internal partial class GenericZoneProxy { }
  internal partial class HVACLoadTypeProxy { }
  internal partial class RouteAnalysisSettingsProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Architecture {
  internal partial class BalusterPatternProxy { }
  internal partial class BalusterPlacementProxy { }
  internal partial class FasciaProxy { }
  internal partial class FasciaTypeProxy { }
  internal partial class GutterProxy { }
  internal partial class GutterTypeProxy { }
  internal partial class MultistoryStairsProxy { }
  internal partial class NumberSystemTypeProxy { }
  internal partial class PostPatternProxy { }
  internal partial class TopographyLinkProxy { }
  internal partial class TopographyLinkTypeProxy { }
}
namespace Autodesk.Revit.Proxy.DB.BackgroundProcessTask {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.Proxy.DB.DirectContext3D {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.Proxy.DB.Electrical {
  internal partial class AnalyticalDemandLoadCalculationDetailsDataProxy { }
  internal partial class AnalyticalLoadClassificationDataProxy { }
  internal partial class AreaBasedLoadTypeProxy { }
  internal partial class CableTraySettingsProxy { }
  internal partial class ConductorSizesSettingProxy { }
  internal partial class ElectricalAnalyticalLoadSetProxy { }
  internal partial class ElectricalLoadAreaDataProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Events {
  internal partial class ApplicationInitializedEventArgsProxy { }
  internal partial class DocumentChangedEventArgsProxy { }
  internal partial class DocumentClosedEventArgsProxy { }
  internal partial class DocumentClosingEventArgsProxy { }
  internal partial class DocumentCreatedEventArgsProxy { }
  internal partial class DocumentCreatingEventArgsProxy { }
  internal partial class DocumentOpenedEventArgsProxy { }
  internal partial class DocumentOpeningEventArgsProxy { }
  internal partial class DocumentPrintedEventArgsProxy { }
  internal partial class DocumentPrintingEventArgsProxy { }
  internal partial class DocumentSavedAsEventArgsProxy { }
  internal partial class DocumentSavedEventArgsProxy { }
  internal partial class DocumentSavingAsEventArgsProxy { }
  internal partial class DocumentSavingEventArgsProxy { }
  internal partial class DocumentSynchronizingWithCentralEventArgsProxy { }
  internal partial class ExtendedApiToConfigureEventArgsProxy { }
  internal partial class FailuresProcessingEventArgsProxy { }
  internal partial class FileExportedEventArgsProxy { }
  internal partial class FileExportingEventArgsProxy { }
  internal partial class FileImportedEventArgsProxy { }
  internal partial class FileImportingEventArgsProxy { }
  internal partial class LoadLinkExceptionEventArgsProxy { }
  internal partial class ViewExportedEventArgsProxy { }
  internal partial class ViewExportingEventArgsProxy { }
  internal partial class ViewPrintedEventArgsProxy { }
  internal partial class ViewPrintingEventArgsProxy { }
  internal partial class ViewsExportedByContextEventArgsProxy { }
  internal partial class ViewsExportingByContextEventArgsProxy { }
}
namespace Autodesk.Revit.Proxy.DB.ExtensibleStorage {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.Proxy.DB.ExternalData {
  internal partial class CoordinationModelElementPropertyProxy { }
  internal partial class CoordinationModelLinkDataProxy { }
}
namespace Autodesk.Revit.Proxy.DB.ExternalService {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.Proxy.DB.Geolocation {
  internal partial class AdvancedGeolocationProxy { }
  internal partial class BasicGeolocationProxy { }
  internal partial class DerivedGeolocationDataProxy { }
  internal partial class EngineeringGeolocationDataProxy { }
  internal partial class GeographicalCoordinateProxy { }
  internal partial class GeolocationBaseProxy { }
  internal partial class GeolocationBoundingBoxProxy { }
  internal partial class GeolocationErrorProxy { }
  internal partial class GeolocationJsonRecordProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Geolocation.Services {
  internal partial class AdvancedGeolocationDataProxy { }
  internal partial class BasicGeolocationDataProxy { }
  internal partial class CreateGeolocationDataProxy { }
  internal partial class GeolocationDataProxy { }
  internal partial class LoadGeolocationDataProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Infrastructure {
  internal partial class AlignmentServiceDataProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Mechanical {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.Proxy.DB.Structure {
  internal partial class AcceptImportedElementsProxy { }
  internal partial class AreaLoadTypeProxy { }
  internal partial class BarTerminationsDataProxy { }
  internal partial class BendingDetailCustomFieldPropertiesProxy { }
  internal partial class CodeCheckingParameterServiceDataProxy { }
  internal partial class ConnectionTypeChangedServiceDataProxy { }
  internal partial class EndTreatmentTypeProxy { }
  internal partial class LineLoadTypeProxy { }
  internal partial class MemberForcesServiceDataProxy { }
  internal partial class PointLoadTypeProxy { }
  internal partial class RebarFreeFormCreationResultProxy { }
  internal partial class RebarShapeTerminationsDataProxy { }
  internal partial class ReinforcementAbbreviationTagProxy { }
}
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections {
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
  internal partial class StructuralSectionGeneralFProxy { }
  internal partial class StructuralSectionGeneralHProxy { }
  internal partial class StructuralSectionGeneralLAProxy { }
  internal partial class StructuralSectionGeneralRProxy { }
  internal partial class StructuralSectionGeneralSProxy { }
  internal partial class StructuralSectionGeneralTProxy { }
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
  internal partial class AssetPropertyBooleanProxy { }
  internal partial class AssetPropertyDistanceProxy { }
  internal partial class AssetPropertyDoubleArray2dProxy { }
  internal partial class AssetPropertyDoubleArray3dProxy { }
  internal partial class AssetPropertyDoubleArray4dProxy { }
  internal partial class AssetPropertyDoubleMatrix44Proxy { }
  internal partial class AssetPropertyDoubleProxy { }
  internal partial class AssetPropertyEnumProxy { }
  internal partial class AssetPropertyFloatArrayProxy { }
  internal partial class AssetPropertyFloatProxy { }
  internal partial class AssetPropertyInt64Proxy { }
  internal partial class AssetPropertyIntegerProxy { }
  internal partial class AssetPropertyListProxy { }
  internal partial class AssetPropertyReferenceProxy { }
  internal partial class AssetPropertyStringProxy { }
  internal partial class AssetPropertyTimeProxy { }
  internal partial class AssetPropertyUInt64Proxy { }
}
namespace Proxy.DB {
  internal static partial class NamespaceMarker { }
}
