// Stands in for the host's native core: native types used through pointers, internal to this assembly.
#pragma warning disable
using System;
internal partial struct _AFX_THREAD_STATE { }
internal partial struct _api_publictype_tag_idictionary { }
internal partial struct _api_publictype_tag_ilist { }
internal partial struct _api_publictype_tag_iset { }
internal partial struct _api_type_tag_acolor { }
internal partial struct _api_type_tag_aruntimeclass { }
internal partial struct _api_type_tag_astring { }
internal partial struct _api_type_tag_atime { }
internal partial struct _api_type_tag_elementid { }
internal partial struct _api_type_tag_enum { }
internal partial struct _api_type_tag_guid { }
internal partial struct _api_type_tag_guidvalue { }
internal partial struct _api_type_tag_hostorlinkelementid { }
internal partial struct _api_type_tag_implicit { }
internal partial struct _api_type_tag_interface { }
internal partial struct _api_type_tag_iprintsetting { }
internal partial struct _api_type_tag_owner { }
internal partial struct _api_type_tag_partitionid { }
internal partial struct _api_type_tag_PolymeshFacet { }
internal partial struct _api_type_tag_refclass { }
internal partial struct _api_type_tag_schedulefieldid { }
internal partial struct _api_type_tag_uv { }
internal partial struct _api_type_tag_xyz { }
internal partial struct _Iterator_base0 { }
internal partial struct _Nonscalar_ptr_iterator_tag { }
internal partial struct _RTL_CRITICAL_SECTION { }
internal partial struct _Scalar_ptr_iterator_tag { }
internal partial struct _variant_t { }
internal partial struct AbsCurveType { }
internal partial struct AbsDuctType { }
internal partial struct AbsFlexDuctType { }
internal partial struct AbsLayoutAppInfo { }
internal partial struct ACADExportOptions { }
internal partial struct ACADVersion {
  internal enum Enum { }
}
internal partial struct ACAObjectPreference {
  internal enum Enum { }
}
internal partial struct ACEComponents {
  internal partial struct BaseArray { }
  internal partial struct ControlIconElem { }
  internal partial struct Element { }
  internal partial struct ElementGroup { }
  internal partial struct ElementId { }
  internal partial struct ElementType { }
  internal partial struct Family { }
  internal partial struct RbsSystemType { }
}
internal partial struct acu { }
internal partial struct AdaptivePointConstraintType {
  internal enum Enum { }
}
internal partial struct AdaptivePointOrientationType {
  internal enum Enum { }
}
internal partial struct AdaptivePointType {
  internal enum Enum { }
}
internal partial class ADataType { }
internal partial struct AddInData { }
internal partial struct AddInId { }
internal partial class AdLib { }
internal partial struct ADocument { }
internal partial struct AdvancedLossFactor { }
internal partial struct aet {
  internal partial struct iterator { }
}
internal partial struct AFX_MODULE_STATE { }
internal partial struct AFX_MODULE_THREAD_STATE { }
internal partial struct AhzVectorHandle { }
internal partial struct aky { }
internal partial struct AlcoveBlock { }
internal partial struct AllocatorGsq { }
internal partial struct AllocatorGsr { }
internal partial struct AllocatorGss { }
internal partial struct AllocatorGst { }
internal partial struct AllowedValues {
  internal enum Enum { }
}
internal partial struct AllProjectPhases { }
internal partial struct AllProjectPhasesInfo { }
internal partial class AllRefsResult { }
internal partial struct alr { }
internal partial struct alt { }
internal partial struct AlternateUnits {
  internal enum Enum { }
}
internal partial struct AmgHandle { }
internal partial struct AmvHandle { }
internal partial struct AmxHandle { }
internal partial struct AnaHandle { }
internal partial struct AnalysisDisplayColoredSurfaceSettings { }
internal partial struct AnalysisDisplayColorEntry { }
internal partial struct AnalysisDisplayColorSettings { }
internal partial struct AnalysisDisplayDeformedShapeSettings { }
internal partial struct AnalysisDisplayDiagramSettings { }
internal partial struct AnalysisDisplayLegend { }
internal partial struct AnalysisDisplayLegendSettings { }
internal partial struct AnalysisDisplayMarkersAndTextSettings { }
internal partial struct AnalysisDisplayStyle { }
internal partial struct AnalysisDisplayStyleColorSettingsType {
  internal enum Enum { }
}
internal partial struct AnalysisDisplayStyleDeformedShapeTextLabelType {
  internal enum Enum { }
}
internal partial struct AnalysisDisplayStyleDiagramFenceType {
  internal enum Enum { }
}
internal partial struct AnalysisDisplayStyleDiagramTextLabelType {
  internal enum Enum { }
}
internal partial struct AnalysisDisplayStyleMarkerTextLabelType {
  internal enum Enum { }
}
internal partial struct AnalysisDisplayStyleMarkerType {
  internal enum Enum { }
}
internal partial struct AnalysisDisplayStyleVectorArrowheadScale {
  internal enum Enum { }
}
internal partial struct AnalysisDisplayStyleVectorOrientation {
  internal enum Enum { }
}
internal partial struct AnalysisDisplayStyleVectorPosition {
  internal enum Enum { }
}
internal partial struct AnalysisDisplayStyleVectorTextType {
  internal enum Enum { }
}
internal partial struct AnalysisDisplayVectorSettings { }
internal partial struct AnalysisResultSchema { }
internal partial struct AnalysisResultSchemaPointerHolder { }
internal partial struct AnalyticalAlignmentMethod {
  internal enum Enum { }
}
internal partial struct AnalyticalCurveSelector {
  internal enum Enum { }
}
internal partial struct AnalyticalCurveType {
  internal enum Enum { }
}
internal partial struct AnalyticalDirection {
  internal enum Enum { }
}
internal partial struct AnalyticalElementSelector {
  internal enum Enum { }
}
internal partial struct AnalyticalFixityState {
  internal enum Enum { }
}
internal partial struct AnalyticalLink { }
internal partial struct AnalyticalLinkType { }
internal partial struct AnalyticalLoopType {
  internal enum Enum { }
}
internal partial struct AnalyticalModel { }
internal partial struct AnalyticalModelColumn { }
internal partial struct AnalyticalModelOptions { }
internal partial struct AnalyticalModelSelector { }
internal partial struct AnalyticalModelSketchComponent { }
internal partial struct AnalyticalModelStick { }
internal partial struct AnalyticalModelSupport { }
internal partial struct AnalyticalModelSurface { }
internal partial struct AnalyticalModelSweptProfile { }
internal partial struct AnalyticalProjectionType {
  internal enum Enum { }
}
internal partial struct AnalyticalPropertiesCell { }
internal partial struct AnalyticalRigidLinksOption {
  internal enum Enum { }
}
internal partial struct AnalyticalSupportPriority {
  internal enum Enum { }
}
internal partial struct AnalyticalSupportType {
  internal enum Enum { }
}
internal partial struct AnalyzeAs {
  internal enum Enum { }
}
internal partial struct AnbHandle { }
internal partial struct Anchor { }
internal partial struct AnchorBlock { }
internal partial struct AnchorRecord { }
internal partial struct AngularDim { }
internal partial struct AnnotationSymbolTypeContainer { }
internal partial class AnnotationSymbolTypeSetSupport { }
internal partial struct ant { }
internal partial struct anx { }
internal partial struct AObject { }
internal partial struct AocEntryHandle { }
internal partial struct AocHandle { }
internal partial struct apf {
  internal partial struct iterator { }
}
internal partial class api { }
internal partial struct API {
  internal partial struct IData { }
}
internal partial struct APICoVisitorBase { }
internal partial class APIDomainSwitching { }
internal partial class APIFactory { }
internal partial class APIFilterManager { }
internal partial struct APIGVisitorOptions { }
internal partial struct APIHelper { }
internal partial struct APIMapsInitializer { }
internal partial class APINativeMethods { }
internal partial struct APIObjectRuntimeMap { }
internal partial struct APITypeMap { }
internal partial struct AppearanceAssetElem { }
internal partial struct AppInfo { }
internal partial struct Application { }
internal partial struct ApplicationException { }
internal partial struct ApplicationInitializedEventArgs { }
internal partial class ApplicationProxy { }
internal partial struct AProperties { }
internal partial struct AProperty { }
internal partial struct APropertyBoolean { }
internal partial struct APropertyDistance { }
internal partial struct APropertyDouble1 { }
internal partial struct APropertyDouble2 { }
internal partial struct APropertyDouble3 { }
internal partial struct APropertyDouble4 { }
internal partial struct APropertyDouble44 { }
internal partial struct APropertyEnum { }
internal partial struct APropertyFloat { }
internal partial struct APropertyFloat3 { }
internal partial struct APropertyInteger { }
internal partial struct APropertyList { }
internal partial struct APropertyLonglong { }
internal partial struct APropertyReference { }
internal partial struct APropertyString { }
internal partial struct APropertyTime { }
internal partial struct APropertyULonglong { }
internal partial struct ArcHandle { }
internal partial struct ArcLengthDim { }
internal partial struct ArcRef { }
internal partial struct ArcRefHandle { }
internal partial struct ArcWallRectOpening { }
internal partial struct AreaFilter { }
internal partial struct AreaLoad { }
internal partial struct AreaLoadType { }
internal partial class AreaLoadTypeSetResult { }
internal partial struct AreaMeasureElem { }
internal partial struct AreaReinforcement { }
internal partial struct AreaReinforcementType { }
internal partial struct AreaSettingsElem { }
internal partial struct AreaTagFilter { }
internal partial struct ArgumentException { }
internal partial struct ArgumentNullException { }
internal partial struct ArgumentsInconsistentException { }
internal partial struct ArrayAnchorMember {
  internal enum Enum { }
}
internal partial struct ARuntimeClass { }
internal partial struct ARuntimeClassRef { }
internal partial struct AssemblyCodeTable { }
internal partial struct AssemblyDetailViewOrientation {
  internal enum Enum { }
}
internal partial struct AssemblyDifference { }
internal partial struct AssemblyDifferenceConfiguration { }
internal partial struct AssemblyDifferenceMemberCount { }
internal partial struct AssemblyDifferenceMemberDifference { }
internal partial struct AssemblyDifferenceNamingCategory { }
internal partial struct AssemblyDifferenceNone { }
internal partial struct AssemblyInstance { }
internal partial struct AssemblyMemberDifference { }
internal partial struct AssemblyMemberDifferentCategory { }
internal partial struct AssemblyMemberDifferentGeometry { }
internal partial struct AssemblyMemberDifferentParameters { }
internal partial struct AssemblyMemberDifferentType { }
internal partial struct AssemblyType { }
internal partial struct Asset { }
internal partial struct AssetProperty { }
internal partial struct AString { }
internal partial struct AStringLessNoCase { }
internal partial struct AStringSlot01 { }
internal partial struct AStringSlot02 { }
internal partial struct ATime { }
internal partial struct Atom { }
internal partial struct AttachmentType {
  internal enum Enum { }
}
internal partial struct AUnits { }
internal partial struct AutoJoinFailedException { }
internal partial struct ayi { }
internal partial struct ayq { }
internal partial struct ayr { }
internal partial struct BacHandle { }
internal partial struct BackgroundImageFit {
  internal enum Enum { }
}
internal partial struct BackgroundSettings { }
internal partial struct BackgroundStyle {
  internal enum Enum { }
}
internal partial struct BaseExportOptions { }
internal partial struct BaseImportOptions { }
internal partial struct BasePoint { }
internal partial struct BaseRailing { }
internal partial struct BaseRailingAttr { }
internal partial struct BasicFileInfo { }
internal partial struct BasicFileInfoHandle { }
internal partial struct BasicLossFactor { }
internal partial struct BasilPost { }
internal partial struct BastionBlock { }
internal partial struct bbg { }
internal partial struct Beacon { }
internal partial struct BeaconBlock { }
internal partial struct BeamSystemTypeContainer { }
internal partial struct bidirectional_iterator_tag { }
internal partial struct bii { }
internal partial struct bjy { }
internal partial struct bjz { }
internal partial struct BlendElem { }
internal partial struct Block16Record01 { }
internal partial struct Block16Record04 { }
internal partial struct Block16Record05 { }
internal partial struct Block16Record06 { }
internal partial struct Block16Record07 { }
internal partial struct Block16Record10 { }
internal partial struct Block16Record13 { }
internal partial struct Block16Record15 { }
internal partial struct Block16Record16 { }
internal partial struct Block16Record17 { }
internal partial struct Block16Record18 { }
internal partial struct Block16Record19 { }
internal partial struct Block16Record20 { }
internal partial struct Block16Record21 { }
internal partial struct Block16Record22 { }
internal partial struct Block16Record24 { }
internal partial struct Block16Record25 { }
internal partial struct Block8Record03 { }
internal partial struct Block8Record12 { }
internal partial struct Block8Record13 { }
internal partial struct Block8Record14 { }
internal partial struct Block8Record15 { }
internal partial struct Block8Record17 { }
internal partial struct Block8Record18 { }
internal partial struct Block8Record19 { }
internal partial struct Block8Record20 { }
internal partial struct Block8Record21 { }
internal partial struct Block8Record22 { }
internal partial struct Block8Record23 { }
internal partial struct Block8Record24 { }
internal partial struct Block8Record25 { }
internal partial struct Block8Record26 { }
internal partial struct Block8Record27 { }
internal partial struct Block8Record28 { }
internal partial struct Block8Record29 { }
internal partial struct Block8Record30 { }
internal partial struct Block8Record31 { }
internal partial struct Block8Record32 { }
internal partial struct Block8Record33 { }
internal partial struct Block8Record34 { }
internal partial struct Block8Record35 { }
internal partial struct Block8Record36 { }
internal partial struct Block8Record37 { }
internal partial struct Block8Record38 { }
internal partial struct Block8Record39 { }
internal partial struct Block8Record40 { }
internal partial struct Block8Record41 { }
internal partial struct Block8Record42 { }
internal partial struct Block8Record43 { }
internal partial struct Block8Record44 { }
internal partial struct Block8Record45 { }
internal partial struct BlockRefCursor { }
internal partial struct BlockTimerCondition { }
internal partial struct BollardBlock { }
internal partial struct BooleanOperationsType {
  internal enum Enum { }
}
internal partial struct BooleanOperationsUtils { }
internal partial struct BoolLessComparer { }
internal partial struct BoolSlot01 { }
internal partial struct BoolSlot02 { }
internal partial struct BorealRib { }
internal partial struct BoundaryConditions { }
internal partial struct BoundaryConditionsOrientTo {
  internal enum Enum { }
}
internal partial struct BoundaryConditionsType {
  internal enum Enum { }
}
internal partial struct BoundedSpace { }
internal partial struct BoundingBoxContainsPointFilter { }
internal partial struct BoundingBoxIntersectsFilter { }
internal partial struct BoundingBoxIsInsideFilter { }
internal partial struct BraceBlock { }
internal partial struct BrassNotch { }
internal partial struct BridgeCreators {
  internal partial struct IElementComparerBridgeCreatorConstructor { }
}
internal partial struct BrowserOrganization { }
internal partial struct BufferTag { }
internal partial struct BuildingEnvelopeAnalyzer { }
internal partial struct BuildingEnvelopeAnalyzerOptions { }
internal partial struct BuildingPad { }
internal partial struct BuildingPadType { }
internal partial struct BuildingSiteExportOptions { }
internal partial class BuiltInParameter { }
internal partial struct ButtressBlock { }
internal partial struct ByteAllocator01 { }
internal partial struct ByteAllocator02 { }
internal partial struct ByteAllocator03 { }
internal partial struct BytHandle { }
internal partial struct BzfHandle { }
internal partial struct BzpHandle { }
internal partial struct CableTray { }
internal partial struct CableTrayConduitBase { }
internal partial struct CableTrayConduitRunBase { }
internal partial struct CableTrayRun { }
internal partial struct CableTrayShape {
  internal enum Enum { }
}
internal partial struct CableTrayType { }
internal partial struct CacheContainer { }
internal partial struct CachedHandleA { }
internal partial struct CameraInfo { }
internal partial struct CannotOpenBothCentralAndLocalException { }
internal partial struct CastHelper01 { }
internal partial struct CastHelper02 { }
internal partial struct CastHelper03 { }
internal partial struct CastHelper04 { }
internal partial struct CastHelper05 { }
internal partial struct CastHelper06 { }
internal partial struct CastHelper07 { }
internal partial struct CastHelper08 { }
internal partial struct CastHelper09 { }
internal partial struct CastHelper10 { }
internal partial struct Category { }
internal partial struct CategoryTableInterface { }
internal partial struct CategoryType {
  internal enum Enum { }
}
internal partial struct CDumpContext { }
internal partial struct CedarStud { }
internal partial struct CegContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CeiContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Ceiling { }
internal partial struct CeilingAndFloor { }
internal partial struct CekContainer { }
internal partial struct Cell { }
internal partial struct CellList { }
internal partial struct CellType {
  internal enum Enum { }
}
internal partial struct CentralFileCommunicationException { }
internal partial struct CentralModelAccessDeniedException { }
internal partial struct CentralModelAlreadyExistsException { }
internal partial struct CentralModelContentionException { }
internal partial struct CentralModelException { }
internal partial struct CentralModelIncompatibleRollbackException { }
internal partial struct CepContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CexContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CfdHandle { }
internal partial struct CfnContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CfpContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CfrContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CftContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CfvContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CfxContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CfzContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CgbContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CgdContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CgfContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CghContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CgjContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CglContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CgnContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CgpContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CgrContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cgt {
  internal partial struct const_iterator { }
}
internal partial struct CgtContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cgv {
  internal partial struct const_iterator { }
}
internal partial struct CgvContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cgx {
  internal partial struct const_iterator { }
}
internal partial struct CgxContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cgz {
  internal partial struct const_iterator { }
}
internal partial struct CgzContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct ChangePriority {
  internal enum Enum { }
}
internal partial struct ChangeType { }
internal partial struct ChangeTypeHandle { }
internal partial struct chb {
  internal partial struct const_iterator { }
}
internal partial struct ChbContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct chd {
  internal partial struct const_iterator { }
}
internal partial struct ChdContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct chf {
  internal partial struct const_iterator { }
}
internal partial struct ChfContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct chh {
  internal partial struct const_iterator { }
}
internal partial struct ChhContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct chj {
  internal partial struct const_iterator { }
}
internal partial struct ChjContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct chl {
  internal partial struct const_iterator { }
}
internal partial struct ChlContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct chn {
  internal partial struct const_iterator { }
}
internal partial struct ChnContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct chp {
  internal partial struct const_iterator { }
}
internal partial struct ChpContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct chr {
  internal partial struct const_iterator { }
}
internal partial struct ChrContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cht {
  internal partial struct const_iterator { }
}
internal partial struct ChtContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct chv {
  internal partial struct const_iterator { }
}
internal partial struct ChvContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct chx {
  internal partial struct const_iterator { }
}
internal partial struct ChxContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct chz {
  internal partial struct const_iterator { }
}
internal partial struct ChzContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cib {
  internal partial struct const_iterator { }
}
internal partial struct CibContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cid {
  internal partial struct const_iterator { }
}
internal partial struct CidContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cif {
  internal partial struct const_iterator { }
}
internal partial struct CifContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cih {
  internal partial struct const_iterator { }
}
internal partial struct CihContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cij {
  internal partial struct const_iterator { }
}
internal partial struct CijContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cil {
  internal partial struct const_iterator { }
}
internal partial struct CilContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cin {
  internal partial struct const_iterator { }
}
internal partial struct CinContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CinderDial { }
internal partial struct cip {
  internal partial struct const_iterator { }
}
internal partial struct CipContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cir {
  internal partial struct const_iterator { }
}
internal partial struct CircleLightShape { }
internal partial struct CirContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CircuitId { }
internal partial struct CircuitSequence {
  internal enum Enum { }
}
internal partial struct CisternBlock { }
internal partial struct cit {
  internal partial struct const_iterator { }
}
internal partial struct CitContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct CitiesList { }
internal partial struct CityKey { }
internal partial struct CitySetContainer { }
internal partial struct civ {
  internal partial struct const_iterator { }
}
internal partial struct CivContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cix {
  internal partial struct const_iterator { }
}
internal partial struct CixContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct ciz {
  internal partial struct const_iterator { }
}
internal partial struct CizContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cjb {
  internal partial struct const_iterator { }
}
internal partial struct CjbContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cjd {
  internal partial struct const_iterator { }
}
internal partial struct CjdContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cjf {
  internal partial struct const_iterator { }
}
internal partial struct CjfContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cjh {
  internal partial struct const_iterator { }
}
internal partial struct CjhContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cjj {
  internal partial struct const_iterator { }
}
internal partial struct CjjContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cjl {
  internal partial struct const_iterator { }
}
internal partial struct CjlContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cjn {
  internal partial struct const_iterator { }
}
internal partial struct CjnContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cjp {
  internal partial struct const_iterator { }
}
internal partial struct CjpContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cjr {
  internal partial struct const_iterator { }
}
internal partial struct CjrContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cjt {
  internal partial struct const_iterator { }
}
internal partial struct CjtContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cjv {
  internal partial struct const_iterator { }
}
internal partial struct CjvContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cjx {
  internal partial struct const_iterator { }
}
internal partial struct CjxContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cjz {
  internal partial struct const_iterator { }
}
internal partial struct CjzContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct ckb {
  internal partial struct const_iterator { }
}
internal partial struct CkbContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct ckd {
  internal partial struct const_iterator { }
}
internal partial struct CkdContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct ckf {
  internal partial struct const_iterator { }
}
internal partial struct CkfContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct ckh {
  internal partial struct const_iterator { }
}
internal partial struct CkhContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct ckj {
  internal partial struct const_iterator { }
}
internal partial struct CkjContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct ckl {
  internal partial struct const_iterator { }
}
internal partial struct CklContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct ckn {
  internal partial struct const_iterator { }
}
internal partial struct CknContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct ckp {
  internal partial struct const_iterator { }
}
internal partial struct CkpContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct ckr {
  internal partial struct const_iterator { }
}
internal partial struct CkrContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct ckt {
  internal partial struct const_iterator { }
}
internal partial struct CktContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct ckv {
  internal partial struct const_iterator { }
}
internal partial struct CkvContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct ckx {
  internal partial struct const_iterator { }
}
internal partial struct CkxContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct ckz {
  internal partial struct const_iterator { }
}
internal partial struct CkzContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct ClassificationEntries { }
internal partial struct ClassificationEntry { }
internal partial struct ClayPeg { }
internal partial struct clb {
  internal partial struct const_iterator { }
}
internal partial struct ClbContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct cld {
  internal partial struct const_iterator { }
}
internal partial struct CldContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct ClipRegion { }
internal partial struct CloudExternalDataProxy { }
internal partial struct CloudPath { }
internal partial struct CloudSharedLocalIncompatibleEventArgs { }
internal partial struct CniHandle { }
internal partial struct CobaltRing { }
internal partial struct CObject { }
internal partial struct CodeCheckingParameterServiceData { }
internal partial struct ColorBackgroundSettings { }
internal partial struct ColoredSurfaceSettingsSlot { }
internal partial struct ColorEntrySlot { }
internal partial struct ColorPreset {
  internal enum Enum { }
}
internal partial struct ColorSettingsSlot { }
internal partial struct ColumnAttachment { }
internal partial struct ColumnAttachmentCutStyle {
  internal enum Enum { }
}
internal partial struct ColumnAttachmentJustification {
  internal enum Enum { }
}
internal partial struct CombinableElementHandle { }
internal partial class Common { }
internal partial struct ComparerGrl { }
internal partial struct ComparerGrt { }
internal partial struct ComparerGsf { }
internal partial struct ComparerGsh { }
internal partial struct ComponentRepeater { }
internal partial struct ComponentRepeaterIterator { }
internal partial struct ComponentRepeaterSlot { }
internal partial struct CompoundCeilingType { }
internal partial struct CompoundStructure { }
internal partial struct CompoundStructureHandle { }
internal partial struct CompoundStructureLayer { }
internal partial struct ConceptualConstructionFloorSlabType {
  internal enum Enum { }
}
internal partial struct ConceptualConstructionOpeningType {
  internal enum Enum { }
}
internal partial struct ConceptualConstructionRoofType {
  internal enum Enum { }
}
internal partial struct ConceptualConstructionShadeType {
  internal enum Enum { }
}
internal partial struct ConceptualConstructionType { }
internal partial struct ConceptualConstructionWallType {
  internal enum Enum { }
}
internal partial struct ConceptualConstructionWindowSkylightType {
  internal enum Enum { }
}
internal partial struct ConceptualEnergyAnalysisRun { }
internal partial struct ConceptualSurfaceType { }
internal partial struct Conduit { }
internal partial struct ConduitRun { }
internal partial struct ConduitType { }
internal partial struct ConduitTypeKey { }
internal partial struct Connector { }
internal partial struct ConnectorDataCell { }
internal partial struct ConnectorDataCellBuffer { }
internal partial struct ConnectorElem { }
internal partial struct ConnectorId { }
internal partial struct ConnectorManager { }
internal partial struct ConnectorModifier { }
internal partial struct ConnectorProfileType {
  internal enum Enum { }
}
internal partial struct ConstructionSet { }
internal partial struct ConstructionSetBase { }
internal partial struct ConstructionSetHolder { }
internal partial struct ConstructionType {
  internal enum Enum { }
}
internal partial struct Container04 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container05 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container06 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container07 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container08 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container09 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container10 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container11 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container12 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container13 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container14 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container15 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container16 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container17 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container18 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container19 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container20 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container21 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container22 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container23 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container24 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container25 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container26 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container27 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container28 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container29 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container30 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container31 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container32 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container33 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container34 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container35 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container36 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container37 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container38 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container39 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container40 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container41 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container42 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container43 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container44 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container45 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container46 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container47 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container48 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container49 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container50 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container51 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container52 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container53 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container54 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container55 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container56 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container57 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container58 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container59 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container60 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container61 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Container62 {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct ContainerAex {
  internal partial struct iterator { }
}
internal partial struct ContainerAjf {
  internal partial struct iterator { }
}
internal partial struct ContainerApl {
  internal partial struct iterator { }
}
internal partial struct ContainerArb {
  internal partial struct iterator { }
}
internal partial struct ContainerCcx {
  internal partial struct iterator { }
}
internal partial struct ContainerCcz {
  internal partial struct iterator { }
}
internal partial struct ContainerCdc {
  internal partial struct iterator { }
}
internal partial struct ContainerCdh {
  internal partial struct iterator { }
}
internal partial struct ContainerCdj {
  internal partial struct iterator { }
}
internal partial struct ContainerCdl {
  internal partial struct iterator { }
}
internal partial struct ContainerCec {
  internal partial struct iterator { }
}
internal partial struct ContainerDkp {
  internal partial struct iterator { }
}
internal partial struct ContentNode { }
internal partial class ContextCache { }
internal partial struct ContFooting { }
internal partial struct ContFootingType { }
internal partial struct ContFootingTypeContainer { }
internal partial struct ContinuousRail { }
internal partial struct ContinuousRailType { }
internal partial struct ControlIcon { }
internal partial struct ControlIconElem { }
internal partial struct ControlledConstDocAccess { }
internal partial struct ControlledDocAccess { }
internal partial struct Cookie { }
internal partial struct CopyHandleSource { }
internal partial struct CopyPasteOptions { }
internal partial struct CorbelBlock { }
internal partial struct CorrectionFactorHandle { }
internal partial struct CorrectionFactorKey { }
internal partial struct CorruptModelException { }
internal partial struct CoverType { }
internal partial struct CoVisitor { }
internal partial struct cph { }
internal partial struct CpnHandle { }
internal partial struct CpoHandle { }
internal partial struct CPrintInfo { }
internal partial struct cqa { }
internal partial struct Crate { }
internal partial class CreateResult { }
internal partial struct crs {
  internal partial struct cfv { }
  internal partial struct crr { }
}
internal partial struct crs_impl {
  internal partial struct cav { }
}
internal partial struct CRuntimeClass { }
internal partial class CRuntimeResult { }
internal partial struct csc {
  internal partial struct iterator { }
}
internal partial struct CsiHandle { }
internal partial struct CsjElement { }
internal partial struct CtgHandle { }
internal partial struct CtlHandle { }
internal partial struct CtqElement { }
internal partial struct ctx { }
internal partial struct CulvertBlock { }
internal partial struct CursorBlock { }
internal partial struct CursorBlockMutable { }
internal partial struct CursorMark { }
internal partial struct CursorPrevBlock { }
internal partial struct CursorTarget { }
internal partial struct CurtainGridContainer { }
internal partial struct CurtainGridHandle { }
internal partial struct CurtainGridLine { }
internal partial struct CurtainSystemTypeContainer { }
internal partial struct CurtaSystem { }
internal partial struct CurtaSystemAttr { }
internal partial struct CurtaSystemBase { }
internal partial struct Curve { }
internal partial class Curve_Static { }
internal partial struct CurveAPIUtils { }
internal partial struct CurveByPointsData { }
internal partial struct CurveByPointsHandle { }
internal partial struct CurveByPointsUtils { }
internal partial struct CurveByPointsUtilsWeakLink { }
internal partial struct CurveByPointsVector { }
internal partial struct CurveElem {
  internal enum ReferenceType { }
}
internal partial class CurveElem_Static { }
internal partial struct CurveElementFilter { }
internal partial struct CurveElementType {
  internal enum Enum { }
}
internal partial struct CurveExtents { }
internal partial struct CurveExtentsPointerHolder { }
internal partial struct CurveLoop { }
internal partial struct CurveLoopCIter { }
internal partial struct CurveLoopHandle { }
internal partial struct CurveLoopHandle2 { }
internal partial struct CurveLoopHandle3 { }
internal partial struct CurveSample { }
internal partial struct CustomExporter { }
internal partial struct CustomExporterWeakLink { }
internal partial struct CustomFieldGraphicsProxy { }
internal partial struct CustomFieldInformationProxy { }
internal partial struct CustomFieldNecessaryDataProxy { }
internal partial struct CustomFieldOneRowDataProxy { }
internal partial struct CustomFieldValueProxy { }
internal partial struct CustomInitialColor { }
internal partial struct CutFailureReason {
  internal enum Enum { }
}
internal partial struct CutLineType {
  internal enum Enum { }
}
internal partial struct CutMarkSymbol {
  internal enum Enum { }
}
internal partial struct CutMarkType { }
internal partial struct CuxHandle { }
internal partial struct cvg { }
internal partial struct cvs { }
internal partial struct CWinThread { }
internal partial struct CyiHandle {
  internal partial struct iterator { }
}
internal partial struct CYVEVIABuildingConstructionHandle { }
internal partial struct CYVEVIACalculationServerInfo { }
internal partial struct CYVEVIAConnectorCalculation { }
internal partial struct CYVEVIAConnectorDataModifier { }
internal partial struct CYVEVIAFamilyConnectorDataModifier { }
internal partial struct CYVEVIASectionNative { }
internal partial struct DataCellA { }
internal partial struct DataCellB { }
internal partial struct DataCellC { }
internal partial struct DataCellD { }
internal partial struct DataCellE { }
internal partial struct DataCellF { }
internal partial struct DataCellG { }
internal partial struct DataCellH { }
internal partial struct DataCellI { }
internal partial struct DataCellJ { }
internal partial struct DataCellK { }
internal partial struct DataCellL { }
internal partial struct DataCellM { }
internal partial struct DataCellN { }
internal partial struct DataCellO { }
internal partial struct DataCellP { }
internal partial struct DataCellQ { }
internal partial struct DataCellR { }
internal partial struct DataCellS { }
internal partial struct DataCellT { }
internal partial struct DataLink { }
internal partial struct DataStorage { }
internal partial struct DatumPlane { }
internal partial class DBAPIUnmanagedManager { }
internal partial struct DBDrawing { }
internal partial struct DBView { }
internal partial struct DBView3d { }
internal partial struct DBViewAnonDrafting { }
internal partial struct DBViewDrafting { }
internal partial struct DBViewPlan { }
internal partial struct DBViewRendering { }
internal partial struct DBViewSchedule { }
internal partial struct DBViewSection { }
internal partial struct DBViewType { }
internal partial struct dcl { }
internal partial struct dco { }
internal partial struct dcq { }
internal partial struct DcuHandle { }
internal partial struct dcv { }
internal partial struct dcy { }
internal partial struct dda { }
internal partial struct DebugHandle { }
internal partial struct DecimalSymbol {
  internal enum Enum { }
}
internal partial struct DefaultDivideSettings { }
internal partial class DefinitionResult { }
internal partial struct DeformedShapeSettingsSlot { }
internal partial class DelayLoadedInstanceReferenceChecksResult { }
internal partial struct DeleteElements { }
internal partial class Deps { }
internal partial struct DepthBuffer { }
internal partial struct DequeBase {
  internal partial struct iterator { }
}
internal partial struct DequeContainer { }
internal partial struct DesignOption { }
internal partial struct DesignOptionMgr { }
internal partial struct DetachedHandleD { }
internal partial struct DetachedReferenceE { }
internal partial struct DetachFromCentralOption {
  internal enum Enum { }
}
internal partial struct DetailCurveHandle { }
internal partial struct DetailCurveStorage { }
internal partial struct DGNExportOptions { }
internal partial struct DGNFileFormat {
  internal enum Enum { }
}
internal partial struct DGNImportOptions { }
internal partial struct DiagramSettingsSlot { }
internal partial struct Dial { }
internal partial struct DigitGroupingAmount {
  internal enum Enum { }
}
internal partial struct DigitGroupingSymbol {
  internal enum Enum { }
}
internal partial struct DijHandle { }
internal partial struct DikHandle { }
internal partial struct DilHandle { }
internal partial struct Dimension { }
internal partial struct DimensionSegmentStorage { }
internal partial class DimensionShape { }
internal partial struct DimensionStyle { }
internal partial struct DimensionStyleType {
  internal enum Enum { }
}
internal partial struct DimensionTypeContainer { }
internal partial struct DimSegBuffer { }
internal partial struct DimSegInfo { }
internal partial struct DinHandle { }
internal partial struct DioHandle { }
internal partial struct DipHandle { }
internal partial struct DiqHandle { }
internal partial struct DirectShape { }
internal partial struct DirectShapeLibrary { }
internal partial struct DirectShapeTargetViewType {
  internal enum Enum { }
}
internal partial struct DirectShapeType { }
internal partial struct DiscardedObjectsHospice {
  internal partial struct CriticalBlock { }
}
internal partial struct DisHandle { }
internal partial struct DisparityResponse {
  internal enum Enum { }
}
internal partial struct DisplacementElement { }
internal partial struct DisplacementPath { }
internal partial struct DisplacementPathStyle {
  internal enum Enum { }
}
internal partial struct DisplayPlan { }
internal partial struct DisplayStyle {
  internal enum Enum { }
}
internal partial struct DisplayUnitType {
  internal enum Enum { }
}
internal partial struct DistributionKey { }
internal partial struct DistributionOfNormals {
  internal enum Enum { }
}
internal partial struct DistributionSysTypeHandle { }
internal partial struct DistributionSysTypeList { }
internal partial struct DistributionSysTypeSetNative {
  internal partial struct iterator { }
}
internal partial struct DitHandle { }
internal partial struct DiuHandle { }
internal partial struct DivHandle { }
internal partial struct DividedPath { }
internal partial struct DividedPathMeasurementType {
  internal enum Enum { }
}
internal partial struct DividedSurface { }
internal partial struct DividedSurfaceMapForHostCell { }
internal partial struct DixHandle { }
internal partial struct DiyHandle { }
internal partial struct DjaHandle { }
internal partial struct DjbHandle { }
internal partial struct DjcHandle { }
internal partial struct DjdHandle { }
internal partial struct DjeHandle { }
internal partial struct DjfHandle { }
internal partial struct DjgHandle { }
internal partial struct DjhHandle { }
internal partial struct DjiHandle { }
internal partial struct DjjHandle { }
internal partial struct DjkHandle { }
internal partial struct dnk {
  internal partial struct iterator { }
}
internal partial struct dnm {
  internal partial struct iterator { }
}
internal partial struct dno {
  internal partial struct iterator { }
}
internal partial struct dnq {
  internal partial struct iterator { }
}
internal partial struct dns {
  internal partial struct iterator { }
}
internal partial struct dnu {
  internal partial struct iterator { }
}
internal partial struct dnw {
  internal partial struct iterator { }
}
internal partial struct dny {
  internal partial struct iterator { }
}
internal partial struct doa {
  internal partial struct iterator { }
}
internal partial struct DocumentChangedEventArgs { }
internal partial struct DocumentClosedEventArgs { }
internal partial struct DocumentClosingEventArgs { }
internal partial struct DocumentCreatedEventArgs { }
internal partial struct DocumentCreatingEventArgs { }
internal partial struct DocumentOpenedEventArgs { }
internal partial struct DocumentOpeningEventArgs { }
internal partial struct DocumentPreviewSettings { }
internal partial struct DocumentPrintedEventArgs { }
internal partial struct DocumentPrintingEventArgs { }
internal partial class DocumentResult { }
internal partial struct DocumentSavedAsEventArgs { }
internal partial struct DocumentSavedEventArgs { }
internal partial struct DocumentSavingAsEventArgs { }
internal partial struct DocumentSavingEventArgs { }
internal partial struct DocumentSynchronizedWithCentralEventArgs { }
internal partial struct DocumentSynchronizingWithCentralEventArgs { }
internal partial struct DocumentType {
  internal enum Enum { }
}
internal partial struct DocumentVersion { }
internal partial struct DocumentWorksharingEnabledEventArgs { }
internal partial struct dod {
  internal partial struct iterator { }
}
internal partial struct dof {
  internal partial struct iterator { }
}
internal partial struct doh {
  internal partial struct iterator { }
}
internal partial struct doj {
  internal partial struct iterator { }
}
internal partial struct dol {
  internal partial struct iterator { }
}
internal partial struct DolmenBlock { }
internal partial struct don {
  internal partial struct iterator { }
}
internal partial struct dop {
  internal partial struct iterator { }
}
internal partial struct dor {
  internal partial struct iterator { }
}
internal partial struct DormerOpening { }
internal partial struct dou {
  internal partial struct iterator { }
}
internal partial struct DoubleBuffer { }
internal partial struct DoubleVector { }
internal partial struct dow {
  internal partial struct iterator { }
}
internal partial struct DowelBlock { }
internal partial struct doy {
  internal partial struct iterator { }
}
internal partial struct dpa {
  internal partial struct iterator { }
}
internal partial struct DPart { }
internal partial struct dpc {
  internal partial struct iterator { }
}
internal partial struct dpg {
  internal partial struct iterator { }
}
internal partial struct dpi {
  internal partial struct iterator { }
}
internal partial struct dpk {
  internal partial struct iterator { }
}
internal partial struct dpm {
  internal partial struct iterator { }
}
internal partial struct dpo {
  internal partial struct iterator { }
}
internal partial struct dpq {
  internal partial struct iterator { }
}
internal partial struct dqy { }
internal partial struct DrkTree { }
internal partial struct DrmContainer {
  internal partial struct const_iterator { }
}
internal partial struct DroContainer {
  internal partial struct const_iterator { }
}
internal partial struct DrqContainer {
  internal partial struct const_iterator { }
}
internal partial struct DrsContainer {
  internal partial struct const_iterator { }
}
internal partial struct DruContainer {
  internal partial struct const_iterator { }
}
internal partial struct DrwContainer {
  internal partial struct const_iterator { }
}
internal partial struct DryContainer {
  internal partial struct const_iterator { }
}
internal partial struct DsaContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct DscContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct DseContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct DsgContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct DsiContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct DskContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct DsmContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct DsoContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct DsqContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct DssContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct DsuContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct DswContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct DsyContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct DtaContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct DtcContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct DteContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct DuctFittingAndAccessoryConnectorData { }
internal partial struct DuctFittingAndAccessoryData { }
internal partial struct DuctFittingAndAccessoryPressureDropData { }
internal partial struct DuctFittingAndAccessoryPressureDropDataProxy { }
internal partial struct DuctFittingAndAccessoryPressureDropItem { }
internal partial struct DuctPressureDropData { }
internal partial struct DuctPressureDropDataProxy { }
internal partial struct DuctShape {
  internal enum Enum { }
}
internal partial struct DuctSizeIterator { }
internal partial struct DuctSizeSettingIterator { }
internal partial struct DuctSystemType {
  internal enum Enum { }
}
internal partial struct DuplicateTypeAction {
  internal enum Enum { }
}
internal partial struct DuplicateTypeNamesHandlerArgs { }
internal partial struct DuplicateTypeNamesHandlerWeakLink { }
internal partial struct DWFImportOptions { }
internal partial struct DWGExportOptions { }
internal partial struct DWGImportOptions { }
internal partial struct DXFExportOptions { }
internal partial struct DzContainer { }
internal partial struct EbContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct Edge { }
internal partial struct EdgeArrayArrayItem { }
internal partial struct EdgeArrayItem { }
internal partial struct EdgeArrayIteratorNative { }
internal partial struct EdgeIteratorNative { }
internal partial struct EdgeSlabAttr { }
internal partial struct EditScope { }
internal partial struct EDMSelect { }
internal partial struct EhContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct EhiAllocator { }
internal partial struct EhjAllocator { }
internal partial struct EhkAllocator { }
internal partial struct EhlAllocator { }
internal partial struct EhmAllocator { }
internal partial struct EhoVectorHandle { }
internal partial struct ElectricalDemandFactorDefinition { }
internal partial struct ElectricalDemandFactorRule {
  internal enum Enum { }
}
internal partial struct ElectricalDemandFactorValue { }
internal partial struct ElectricalLoadClassification { }
internal partial struct ElectricalLoadClassificationSpace {
  internal enum Enum { }
}
internal partial struct ElectricalSetting { }
internal partial struct ElectricalSystemHandle { }
internal partial struct ElectricalSystemType {
  internal enum Enum { }
}
internal partial struct Element { }
internal partial struct ElementCategoryFilter { }
internal partial struct ElementClassFilter { }
internal enum ElementColorFillStencilType { ECST_Stipple, Front, Inside, None, Unknown }
internal enum ElementColorFillType { None, Stencil }
internal partial struct ElementComparerById { }
internal partial struct ElementComparerByIdData { }
internal partial struct ElementComparerByParameter { }
internal partial struct ElementComparerByParameterData { }
internal partial struct ElementComparerData { }
internal partial struct ElementComparisonResult {
  internal enum Enum { }
}
internal partial struct ElementDesignOptionFilter { }
internal partial struct ElementFilter { }
internal partial struct ElementFilterHandle { }
internal partial struct ElementGroup { }
internal partial struct ElementGroupType { }
internal partial struct ElementHandle { }
internal partial struct ElementId { }
internal partial struct ElementIdPlusIndex { }
internal partial struct ElementIdSlot01 { }
internal partial struct ElementIdSlot02 { }
internal partial struct ElementIdSlot03 { }
internal partial struct ElementIntersectsElementFilter { }
internal partial struct ElementIntersectsFilter { }
internal partial struct ElementIntersectsSolidFilter { }
internal partial struct ElementIsCurveDrivenFilter { }
internal partial struct ElementIsElementTypeFilter { }
internal partial struct ElementLevelFilter { }
internal partial struct ElementLogicalFilter { }
internal partial struct ElementMulticategoryFilter { }
internal partial struct ElementMulticlassFilter { }
internal partial struct ElementOwnerViewFilter { }
internal partial struct ElementParameterFilter { }
internal partial struct ElementPhaseStatus {
  internal enum Enum { }
}
internal partial struct ElementPhaseStatusFilter { }
internal partial struct ElementQuickFilter { }
internal partial struct ElementRecord { }
internal partial class ElementResult { }
internal partial struct ElementSlowFilter { }
internal partial struct ElementStreamId { }
internal partial struct ElementStructuralTypeFilter { }
internal partial struct ElementSystemBase { }
internal partial struct ElementTracking { }
internal partial struct ElementType { }
internal partial struct ElementTypeDuplicatedEventArgs { }
internal partial struct ElementTypeDuplicatingEventArgs { }
internal partial struct ElementTypeGroup {
  internal enum Enum { }
}
internal partial struct ElementWorksetFilter { }
internal partial struct ElemIter { }
internal partial struct ElemRecAccess { }
internal partial struct Elg { }
internal partial struct EllipseHandle { }
internal partial struct EmbankmentBlock { }
internal partial struct EndCapCondition {
  internal enum Enum { }
}
internal partial struct EndInfo { }
internal partial struct EndInfoArray { }
internal partial struct EnergyAnalysisDetailModel { }
internal partial struct EnergyAnalysisDetailModelOptions { }
internal partial struct EnergyAnalysisDetailModelTier {
  internal enum Enum { }
}
internal partial struct EnergyAnalysisOpening { }
internal partial struct EnergyAnalysisOpeningType {
  internal enum Enum { }
}
internal partial struct EnergyAnalysisSpace { }
internal partial struct EnergyAnalysisSurface { }
internal partial struct EnergyAnalysisSurfaceType {
  internal enum Enum { }
}
internal partial struct EnergyDataSettings { }
internal partial class EntitiesConverter { }
internal partial struct Envelope { }
internal partial struct ESAccessLevel {
  internal enum Enum { }
}
internal partial struct ESContainerType {
  internal enum Enum { Simple }
}
internal partial struct ESCopyDirection {
  internal enum Enum { }
}
internal partial struct ESEntity { }
internal partial struct ESField { }
internal partial struct ESFieldBuilder { }
internal partial struct ESSchema { }
internal partial struct ESSchemaBuilder { }
internal partial struct EstuaryBlock { }
internal partial struct EventReturnCode {
  internal enum Enum { }
}
internal partial struct EventStatus {
  internal enum Enum { Cancelled, Succeeded }
}
internal partial struct ExclusionFilter { }
internal partial struct ExecutionPolicy {
  internal enum Enum { }
}
internal partial struct ExportColorMode {
  internal enum Enum { }
}
internal partial struct ExportColumnHeaders {
  internal enum Enum { }
}
internal partial struct ExportContextWeakLink { }
internal partial struct ExportDGNSettings { }
internal partial struct ExportDWGSettings { }
internal partial struct ExportEnergyModelType {
  internal enum Enum { }
}
internal partial struct ExporterIFC { }
internal partial struct ExporterIFCRegistry { }
internal partial struct ExporterIFCUtils { }
internal partial struct ExportFontInfo { }
internal partial struct ExportFontInfoNative { }
internal partial struct ExportFontKey { }
internal partial struct ExportFontKeyNative { }
internal partial struct ExportFontTable { }
internal partial struct ExportFontTableIterator { }
internal partial struct ExportFontTableIteratorHandle { }
internal partial struct ExportLayerInfo { }
internal partial struct ExportLayerInfoNative { }
internal partial struct ExportLayerKey { }
internal partial struct ExportLayerKeyNative { }
internal partial struct ExportLayerTable { }
internal partial struct ExportLayerTableIterator { }
internal partial struct ExportLayerTableIteratorHandle { }
internal partial struct ExportLinetypeInfo { }
internal partial struct ExportLinetypeInfoNative { }
internal partial struct ExportLinetypeKey { }
internal partial struct ExportLinetypeKeyNative { }
internal partial struct ExportLinetypeTable { }
internal partial struct ExportLinetypeTableIterator { }
internal partial struct ExportLinetypeTableIteratorHandle { }
internal partial struct ExportLineweightInfo { }
internal partial struct ExportLineweightInfoNative { }
internal partial struct ExportLineweightKey { }
internal partial struct ExportLineweightKeyNative { }
internal partial struct ExportLineweightTable { }
internal partial struct ExportLineweightTableIterator { }
internal partial struct ExportPatternInfo { }
internal partial struct ExportPatternInfoHandle { }
internal partial struct ExportPatternKey { }
internal partial struct ExportPatternKeyHandle { }
internal partial struct ExportPatternTable { }
internal partial struct ExportPatternTableIterator { }
internal partial struct ExportPatternTableIteratorHandle { }
internal partial struct ExportRange {
  internal enum Enum { }
}
internal partial struct ExportTextQualifier {
  internal enum Enum { }
}
internal partial struct ExportUnit {
  internal enum Enum { }
}
internal partial class ExportUtils { }
internal partial struct ExternalApplicationException { }
internal partial struct ExternalDefinitonCreationOptions { }
internal partial struct ExternalFileReferenceType {
  internal enum Enum { }
}
internal partial struct ExternalParam { }
internal partial struct ExternalParamDatabase { }
internal partial struct ExternalParamDatabaseHandle { }
internal partial struct ExternalParamGroup { }
internal partial struct ExternalResourceBrowserData { }
internal partial struct ExternalResourceLoadContent { }
internal partial struct ExternalResourceLoadContext { }
internal partial struct ExternalResourceLoadData { }
internal partial struct ExternalResourceLoadStatus {
  internal enum Enum { }
}
internal partial struct ExternalResourceMatchOptions { }
internal partial struct ExternalResourceReference { }
internal partial struct ExternalResourceServerExtensions { }
internal partial struct ExternalResourceServerIterator { }
internal partial struct ExternalResourceType { }
internal partial struct ExternalService { }
internal partial struct ExternalServiceId { }
internal partial struct ExternalServiceOptions { }
internal partial struct ExternalServiceOptionsHandle { }
internal partial struct ExternalServiceResult {
  internal enum Enum { }
}
internal partial struct ExtrusionAnalyzer { }
internal partial struct ExtrusionAnalyzerFaceAlignment {
  internal enum Enum { }
}
internal partial struct ExtrusionExporter { }
internal partial struct fa { }
internal partial struct FabricArea { }
internal partial struct FabricAreaType { }
internal partial struct FabricHostReference {
  internal enum Enum { }
}
internal partial struct FabricLapSplicePosition {
  internal enum Enum { }
}
internal partial struct FabricLocation {
  internal enum Enum { }
}
internal partial struct FabricReinSpanSymbol { }
internal partial struct FabricReinSpanSymbolControl { }
internal partial struct FabricRoundingManager { }
internal partial struct FabricSheet { }
internal partial struct FabricSheetAlignment {
  internal enum Enum { }
}
internal partial struct FabricSheetLayoutPattern {
  internal enum Enum { }
}
internal partial struct FabricSheetType { }
internal partial struct FabricWireType { }
internal partial struct Face { }
internal partial struct FaceAPIUtils { }
internal partial struct FaceEdgeNodeProxy { }
internal partial struct FaceHandle { }
internal partial struct FaceHandle2 { }
internal partial struct FaceIntersectionFaceResult {
  internal enum Enum { }
}
internal partial struct FaceSilhouetteNodeProxy { }
internal partial struct FaceSplitter { }
internal partial struct Facet { }
internal partial struct FacetedTopol { }
internal partial struct FacetHandle { }
internal partial struct FaceWall { }
internal partial struct FailureDefinition { }
internal partial struct FailureDefinitionAccessor { }
internal partial struct FailureDefinitionAccessorHandle { }
internal partial struct FailureDefinitionId { }
internal partial struct FailureDefinitionRegistry { }
internal partial struct FailureHandlingOptions { }
internal partial struct FailureMessage { }
internal partial struct FailureMessageAccessor { }
internal partial struct FailureMessageAccessorOwner { }
internal partial struct FailureMessageHandle { }
internal partial struct FailureMessageKey { }
internal partial struct FailureProcessingResult {
  internal enum Enum { }
}
internal partial struct FailureReportHandle { }
internal partial struct FailureResolution { }
internal partial struct FailureResolutionType {
  internal enum Enum { }
}
internal partial struct FailuresAccessor { }
internal partial struct FailureSeverity {
  internal enum Enum { }
}
internal partial struct FailuresProcessingEventArgs { }
internal partial struct FamElemVisibility { }
internal partial struct Family { }
internal partial struct FamilyBase { }
internal partial struct FamilyGeomCombination { }
internal partial struct FamilyInstance { }
internal partial struct FamilyInstanceFilter { }
internal partial struct FamilyLoadedIntoDocumentEventArgs { }
internal partial struct FamilyLoadingIntoDocumentEventArgs { }
internal partial struct FamilyPlacementType {
  internal enum Enum { }
}
internal partial struct FamilyPointLocation { }
internal partial struct FamilyPointPlacementReference { }
internal partial struct FamilyProxy { }
internal partial struct FamilySizeTable { }
internal partial struct FamilySizeTableColumn { }
internal partial struct FamilySizeTableErrorInfo { }
internal partial struct FamilySizeTableErrorType {
  internal enum Enum { }
}
internal partial struct FamilySizeTableManager { }
internal partial struct FamilySource {
  internal enum Enum { }
}
internal partial struct FamilySourceProxy { }
internal partial struct FamilyStructuralMaterialTypeFilter { }
internal partial struct FamilySymbol { }
internal partial struct FamilySymbolFilter { }
internal partial struct FamilySymbolPredicate { }
internal partial struct FamilyThermalProperties { }
internal partial struct FamilyTypePair { }
internal partial struct FasciaAttr { }
internal partial struct FernStem { }
internal partial struct FhvNode { }
internal partial struct FhwNode { }
internal partial struct FieldBuilderHandle { }
internal partial struct FieldDomainPoints { }
internal partial struct FieldDomainPointsByParameter { }
internal partial struct FieldDomainPointsByUV { }
internal partial struct FieldDomainPointsByXYZ { }
internal partial struct FieldLocation { }
internal partial struct FieldValues { }
internal partial struct FileArgumentAlreadyExistsException { }
internal partial struct FileArgumentNotFoundException { }
internal partial struct FileExportedEventArgs { }
internal partial struct FileExportingEventArgs { }
internal partial struct FileImportedEventArgs { }
internal partial struct FileImportingEventArgs { }
internal partial struct FilePath { }
internal partial struct FilledRegion { }
internal partial struct FilledRegionAttributes { }
internal partial struct FilledRegionBackground {
  internal enum Enum { }
}
internal partial struct FillGrid { }
internal partial struct FillGridHandle { }
internal partial struct FillPattern { }
internal partial struct FillPatternElement { }
internal partial struct FillPatternHandle { }
internal partial struct FillPatternHostOrientation {
  internal enum Enum { }
}
internal partial struct FillPatternTarget {
  internal enum Enum { }
}
internal partial struct FilterableValueProvider { }
internal partial struct FilterCategoryRule { }
internal partial struct FilterDoubleRule { }
internal partial struct FilteredElementCollector { }
internal partial struct FilteredElementIdIterator { }
internal partial struct FilteredElementIdIteratorHandle { }
internal partial struct FilteredElementIterator { }
internal partial struct FilteredElementIteratorHandle { }
internal partial struct FilteredWorksetCollector { }
internal partial struct FilteredWorksetIdIterator { }
internal partial struct FilteredWorksetIterator { }
internal partial struct FilterElement { }
internal partial struct FilterElementIdRule { }
internal partial struct FilterIntegerRule { }
internal partial struct FilterInverseRule { }
internal partial struct FilterNumericEquals { }
internal partial struct FilterNumericGreater { }
internal partial struct FilterNumericGreaterOrEqual { }
internal partial struct FilterNumericLess { }
internal partial struct FilterNumericLessOrEqual { }
internal partial struct FilterNumericRuleEvaluator { }
internal partial struct FilterNumericValueRule { }
internal partial struct FilterRule { }
internal partial struct FilterStringBeginsWith { }
internal partial struct FilterStringContains { }
internal partial struct FilterStringEndsWith { }
internal partial struct FilterStringEquals { }
internal partial struct FilterStringGreater { }
internal partial struct FilterStringGreaterOrEqual { }
internal partial struct FilterStringLess { }
internal partial struct FilterStringLessOrEqual { }
internal partial struct FilterStringRule { }
internal partial struct FilterStringRuleEvaluator { }
internal partial struct FilterValueRule { }
internal partial struct FindReferenceTarget {
  internal enum Enum { }
}
internal partial struct FirthBlock { }
internal partial struct FitDirectionType {
  internal enum Enum { }
}
internal partial struct FittingAngleUsage {
  internal enum Enum { }
}
internal partial struct FjdObject { }
internal partial struct FleObject { }
internal partial struct Floor { }
internal partial struct FloorAnalyticalGeometryGStep { }
internal partial struct FloorAttributes { }
internal partial struct FlowConversionMode {
  internal enum Enum { }
}
internal partial struct FlowDirectionType {
  internal enum Enum { }
}
internal partial struct FlowTicket { }
internal partial struct FluidTemperatureSetIterator { }
internal partial struct FlumeBlock { }
internal partial struct FolderItemInfo { }
internal partial struct ForbiddenForDynamicUpdateException { }
internal partial struct ForgeDM {
  internal partial struct CloudHubProxy { }
  internal partial struct CloudProjectProxy { }
}
internal partial struct FormatOptions { }
internal partial struct FormatOptionsHandle { }
internal partial struct FormatValueOptions { }
internal partial struct FormElem { }
internal partial struct FormHandle { }
internal partial struct FormulaDependencyGraph { }
internal partial struct ForwardCursorD { }
internal partial struct ForwardCursorE { }
internal partial struct ForwardCursorH { }
internal partial struct ForwardCursorI { }
internal partial struct ForwardCursorJ { }
internal partial struct ForwardCursorK { }
internal partial struct ForwardCursorL { }
internal partial struct Frame { }
internal partial struct FreeFormElement { }
internal partial struct FunctionId { }
internal partial class Functions { }
internal partial struct FzqAllocator { }
internal partial struct FzrAllocator { }
internal partial struct FzsAllocator { }
internal partial struct FztAllocator { }
internal partial struct FzuAllocator { }
internal partial struct FzvAllocator { }
internal partial struct FzwAllocator { }
internal partial struct FzxAllocator { }
internal partial struct FzyAllocator { }
internal partial struct FzzAllocator { }
internal partial struct GaaAllocator { }
internal partial struct GabAllocator { }
internal partial struct GacAllocator { }
internal partial struct GadAllocator { }
internal partial struct GaeAllocator { }
internal partial struct GafAllocator { }
internal partial struct GagAllocator { }
internal partial struct GahAllocator { }
internal partial struct GaiAllocator { }
internal partial struct GajAllocator { }
internal partial struct GakAllocator { }
internal partial struct GalAllocator { }
internal partial struct GamAllocator { }
internal partial struct GanAllocator { }
internal partial struct GaoAllocator { }
internal partial struct GapAllocator { }
internal partial struct GaqAllocator { }
internal partial struct GarAllocator { }
internal partial struct GasAllocator { }
internal partial struct GatAllocator { }
internal partial struct GateLatch { }
internal partial struct GauAllocator { }
internal partial struct GavAllocator { }
internal partial struct GawAllocator { }
internal partial struct GaxAllocator { }
internal partial struct GayAllocator { }
internal partial struct GazAllocator { }
internal partial struct GbaAllocator { }
internal partial struct GbbAllocator { }
internal partial struct GbcAllocator { }
internal partial struct GbdAllocator { }
internal partial struct GbeAllocator { }
internal partial struct GbfAllocator { }
internal partial struct GbgAllocator { }
internal partial struct GbhAllocator { }
internal partial struct GbiAllocator { }
internal partial struct GbjAllocator { }
internal partial struct GbkAllocator { }
internal partial struct GblAllocator { }
internal partial struct GbmAllocator { }
internal partial struct GbnAllocator { }
internal partial struct GboAllocator { }
internal partial struct GbpAllocator { }
internal partial struct GbqAllocator { }
internal partial struct GbrAllocator { }
internal partial struct GBRep { }
internal partial struct GbsAllocator { }
internal partial struct GbtAllocator { }
internal partial struct GbuAllocator { }
internal partial struct GbvAllocator { }
internal partial struct GbwAllocator { }
internal partial struct GbxAllocator { }
internal partial struct gbXMLBuildingHVACSystem {
  internal enum Enum { }
}
internal partial struct gbXMLBuildingOperatingSchedule {
  internal enum Enum { }
}
internal partial struct gbXMLBuildingType {
  internal enum Enum { }
}
internal partial struct gbXMLConditionType {
  internal enum Enum { }
}
internal partial struct gbXMLExportBuildingEnvelope {
  internal enum Enum { }
}
internal partial struct gbXMLExportComplexity {
  internal enum Enum { }
}
internal partial struct GBXMLExportOptions { }
internal partial struct gbXMLOpeningType {
  internal enum Enum { }
}
internal partial struct gbXMLServiceType {
  internal enum Enum { }
}
internal partial struct gbXMLSpaceType {
  internal enum Enum { }
}
internal partial struct gbXMLSurfaceType {
  internal enum Enum { }
}
internal partial struct GbyAllocator { }
internal partial struct GbzAllocator { }
internal partial struct GcaAllocator { }
internal partial struct GcbAllocator { }
internal partial struct GccAllocator { }
internal partial struct GcdAllocator { }
internal partial struct GceAllocator { }
internal partial struct GcfAllocator { }
internal partial struct GcgAllocator { }
internal partial struct GchAllocator { }
internal partial struct GcHandleFamilyParameter { }
internal partial struct GcHandleParameter { }
internal partial struct GcHandleString { }
internal partial struct GciAllocator { }
internal partial struct GcjAllocator { }
internal partial struct gcm { }
internal partial struct GContextFlags { }
internal partial struct GCurve { }
internal partial struct GCurveHandle { }
internal partial struct GCylindricalHelix { }
internal partial struct GEdge { }
internal partial struct GEllipse { }
internal partial struct GenSweep { }
internal partial struct GeoLocation { }
internal partial struct GeomCombinationContainer { }
internal partial struct GeomCombinationHandle { }
internal partial struct Geometry { }
internal partial struct GeometryElementHandle { }
internal partial struct GeometryHandle { }
internal partial struct GeometryObjectArrayItem { }
internal partial struct GeoSite { }
internal partial struct GFace { }
internal partial struct GHermiteSpline { }
internal partial struct GInstance { }
internal partial struct GiwHandle { }
internal partial struct gl { }
internal partial struct GLine { }
internal partial class Global { }
internal partial struct GLod { }
internal partial struct GNode { }
internal partial struct GNurbSpline { }
internal partial struct gok { }
internal partial struct GPoint { }
internal partial struct GPointHandle { }
internal partial struct GPolyCurve { }
internal partial struct GPolyLine { }
internal partial struct GPolyMesh { }
internal partial struct GradientBackgroundSettings { }
internal partial struct GraphicArc { }
internal partial struct GRenderNode { }
internal partial struct GRenderSettings { }
internal partial struct Grid { }
internal partial struct GridAttributes { }
internal partial struct GridChain { }
internal partial struct GridNode { }
internal partial struct GroundConductorSizeHandle { }
internal partial struct GroundConductorSizeList { }
internal partial struct GroundConductorSizeSetNative {
  internal partial struct iterator { }
}
internal partial struct GroundSizeKey { }
internal partial struct GroupHandle { }
internal partial struct GroupMembership { }
internal partial struct GroupNode { }
internal partial struct GStyleElem { }
internal partial struct GUIDvalue { }
internal partial struct GutterAttr { }
internal partial struct GutterNativeSet {
  internal partial struct iterator { }
}
internal partial struct HandleSlot {
  internal partial struct iterator { }
}
internal partial struct HandleSlot2 { }
internal partial struct HandleSlot3 { }
internal partial struct HandRail { }
internal partial struct HandRailPosition {
  internal enum Enum { }
}
internal partial struct HandRailType { }
internal partial struct HarborKnot { }
internal partial struct HashMapBase {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct HashSetBase {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial class HE002454Result { }
internal partial class HE007399Result { }
internal partial struct hed { }
internal partial struct HeldElement { }
internal partial struct HeldInstanceInfo { }
internal partial struct HemisphericalLightDistribution { }
internal partial struct HermiteSplineHandle { }
internal partial struct HermiteSplineTangents { }
internal partial struct Hinge { }
internal partial struct HorizontalAlignmentStyle {
  internal enum Enum { }
}
internal partial struct HostObj { }
internal partial struct HostObjAttr { }
internal partial struct HostOrLinkElementId { }
internal partial struct hqb { }
internal partial struct hqc { }
internal partial struct hrd { }
internal partial struct hrj { }
internal partial struct htv { }
internal partial struct Hub { }
internal partial struct HVACLoadConstructionClass {
  internal enum Enum { }
}
internal partial struct HVACLoadLoadsReportType {
  internal enum Enum { }
}
internal partial struct HwhHandle { }
internal partial struct ICentralLockedCallback { }
internal partial struct ICodeCheckingParameterServer { }
internal partial struct ICustomFieldPropertiesBase { }
internal partial struct ICustomFieldServerBase { }
internal partial struct ICustomHandleBehaviorBase { }
internal partial struct ICustomHandleBehaviorNativeWrapper { }
internal partial class IdleReceptorResult { }
internal partial class IdResult { }
internal partial struct IDuctFittingAndAccessoryPressureDropServer { }
internal partial struct IDuctFittingAndAccessoryPressureDropServerBase { }
internal partial struct IDuctPressureDropServer { }
internal partial struct IDuctPressureDropServerBase { }
internal partial struct IDuplicateTypeNamesHandler { }
internal partial struct IElementComparer { }
internal partial struct IExportContext { }
internal partial struct IExternalData { }
internal partial struct IExternalResourceServer { }
internal partial struct IExternalServer { }
internal partial struct IExternalService { }
internal partial struct IFailuresPreprocessor { }
internal partial struct IFailuresProcessor { }
internal partial struct IFamilyLoadOptions { }
internal partial struct IFamilyLoadOptionsBase { }
internal partial struct IFCAggregate { }
internal partial struct IFCAggregateIterator { }
internal partial struct IFCAnyHandle { }
internal partial struct IFCAPIGeometryInfo { }
internal partial struct IFCAPIPlacementSetter { }
internal partial struct IFCAPIProductWrapper { }
internal partial struct IFCAPITmpTrfSetter { }
internal partial struct IFCAPITypeInfo { }
internal partial struct IFCBaseDescription { }
internal partial struct IFCBaseEntry { }
internal partial struct IFCConnectedWallData { }
internal partial struct IFCDoorWindowInfo { }
internal partial struct IFCExportBodyParams { }
internal partial struct IFCExportOptions { }
internal partial struct IFCFamilyInstanceExtrusionExportResults { }
internal partial struct IFCFileModelOptions { }
internal partial struct IFCFileOwner { }
internal partial struct IFCFileWriteOptions { }
internal partial struct IFCGeometryUtils { }
internal partial struct IFCImportAction {
  internal enum Enum { }
}
internal partial struct IFCImportIntent {
  internal enum Enum { }
}
internal partial struct IFCImportOptions { }
internal partial struct IFCLabel { }
internal partial struct IFCLegacyStairOrRamp { }
internal partial struct IFCLevelInfo { }
internal partial struct IFCMeasureValue { }
internal partial struct IFCPropertyCalculator { }
internal partial struct IFCPSetDescription { }
internal partial struct IFCPSetEntry { }
internal partial struct IFCQuantityDescription { }
internal partial struct IFCQuantityEntry { }
internal partial struct IFCRange { }
internal partial struct IFCRedirectDescCalculator { }
internal partial struct IFCSolidMeshGeometryInfo { }
internal partial struct IFCSpaceBoundary { }
internal partial struct IFCStairRamp { }
internal partial struct IFCTransaction { }
internal partial struct IFCVersion {
  internal enum Enum { }
}
internal partial struct IGetLocalPathForOpenCallback { }
internal partial struct ImageBackgroundSettings { }
internal partial struct ImageExportOptions { }
internal partial struct ImageFileType {
  internal enum Enum { }
}
internal partial struct ImageResolution {
  internal enum Enum { }
}
internal partial struct ImageSymbol { }
internal partial class Import { }
internal partial struct ImportColorMode {
  internal enum Enum { }
}
internal partial struct ImportExportFileFormat {
  internal enum Enum { }
}
internal partial struct ImportFileData { }
internal partial struct ImportInstance { }
internal partial struct ImportPlacement {
  internal enum Enum { }
}
internal partial struct ImportUnit {
  internal enum Enum { }
}
internal partial struct ImpostBlock { }
internal partial struct IMultiServerService { }
internal partial struct InapplicableDataException { }
internal partial struct INavisworksExporter { }
internal partial struct IncompatibleOperation {
  internal enum Enum { }
}
internal partial struct IncompatibleOperationChoice {
  internal enum Enum { }
}
internal partial struct IncompatibleOperationReason {
  internal enum Enum { }
}
internal partial struct IndependentTag { }
internal partial struct IndexContainer { }
internal partial struct IndexPlusElementId { }
internal partial struct IndexPlusPick { }
internal partial struct IndexStamp { }
internal partial struct InitialColor { }
internal partial struct InitialFluxIntensity { }
internal partial struct InitialIlluminanceIntensity { }
internal partial struct InitialIntensity { }
internal partial struct InitialLuminousIntensity { }
internal partial struct InitialViewSettings { }
internal partial struct InitialWattageIntensity { }
internal partial struct InsertableObj { }
internal partial struct Instance { }
internal partial struct InstanceArrayItem { }
internal partial struct InstanceNode { }
internal partial struct InsufficientResourcesException { }
internal partial struct InsulationTypeHandle { }
internal partial struct IntBuffer { }
internal partial struct IntegerRange { }
internal partial struct InteriorElev { }
internal partial struct InternalDefinition { }
internal partial struct InternalRunType {
  internal enum Enum { }
}
internal partial class InteropHelpers { }
internal partial struct IntSlot01 { }
internal partial struct IntSlot02 { }
internal partial struct IntSlot03 { }
internal partial struct InvalidDataStreamException { }
internal partial struct InvalidLicenseException { }
internal partial struct InvalidObjectException { }
internal partial struct InvalidOperationException { }
internal partial struct InvalidPathArgumentException { }
internal partial struct IOException { }
internal partial struct IOnLocalLinkSharedCoordinatesSavedCallback { }
internal partial struct IPerformanceAdviserRule { }
internal partial struct IPipeFittingAndAccessoryPressureDropServer { }
internal partial struct IPipePlumbingFixtureFlowServer { }
internal partial struct IPipePressureDropServer { }
internal partial struct IPointCloudAccess { }
internal partial struct IPointCloudEngine { }
internal partial struct IPointSetIterator { }
internal partial struct IPrintSetting { }
internal partial struct IPrintSettingBase { }
internal partial struct irk { }
internal partial struct irn { }
internal partial struct irp { }
internal partial struct irt { }
internal partial struct ISaveSharedCoordinatesCallback { }
internal partial struct isb { }
internal partial struct ise { }
internal partial struct ISingleServerService { }
internal partial struct isn { }
internal partial struct IStructuralSectionsServer { }
internal partial struct Iterator2 { }
internal partial struct IteratorHandle { }
internal partial struct itf { }
internal partial struct itl { }
internal partial struct ITransactionFinalizer { }
internal partial struct itt { }
internal partial struct itu { }
internal partial struct IUpdater { }
internal partial struct IViewSheetSet { }
internal partial struct IViewSheetSetBase { }
internal partial struct IvoryTab { }
internal partial struct jd {
  internal partial struct iterator { }
}
internal partial struct JettyBlock { }
internal partial struct jij { }
internal partial struct jim { }
internal partial struct jjm { }
internal partial struct jjn { }
internal partial struct JoistSystem { }
internal partial struct JoistSystemAttr { }
internal partial struct JoistSystemBase { }
internal partial struct jps { }
internal partial struct JunctureBlock { }
internal partial struct jw {
  internal partial struct iterator { }
}
internal partial struct k {
  internal partial struct IUpdaterBridgeCreatorConstructor { }
}
internal partial struct KelpCollar { }
internal partial struct KestrelBlock { }
internal partial struct KeyBasedTreeEntries { }
internal partial struct KeyBasedTreeEntriesHandle { }
internal partial struct KeyBasedTreeEntriesIterator { }
internal partial struct KeyBasedTreeEntriesIteratorHolder { }
internal partial struct KeyBasedTreeEntriesLoadContent { }
internal partial struct KeyBasedTreeEntriesLoadResults { }
internal partial struct KeyBasedTreeEntry { }
internal partial struct KeyBasedTreeEntryError { }
internal partial struct KeyBasedTreeEntryErrorType {
  internal enum Enum { }
}
internal partial struct KeyBasedTreeEntryTable { }
internal partial struct KeyBasedTreeErrorVector { }
internal partial struct KeynoteEntries { }
internal partial struct KeynoteEntry { }
internal partial struct KeynoteTable { }
internal partial struct KeyValueTa { }
internal partial struct KeyValueTp { }
internal partial struct KeyValueTr { }
internal partial struct KilnBlock { }
internal partial struct KkHandle { }
internal partial struct kl { }
internal partial struct KmHandle { }
internal partial struct KnollBlock { }
internal partial struct Knot { }
internal partial struct KnotVector { }
internal partial struct LabelUtils { }
internal partial struct LanguageType {
  internal enum Enum { }
}
internal partial struct LanSlot { }
internal partial struct LanternBlock { }
internal partial struct Latch { }
internal partial struct LayerCategoryType {
  internal enum Enum { }
}
internal partial struct LayerModifier { }
internal partial struct LayerModifierHandle { }
internal partial struct LayerModifierSource { }
internal partial struct LayoutBlock19 { }
internal partial struct LayoutBlock31 { }
internal partial struct LayoutBlock32 { }
internal partial struct LayoutBlock33 { }
internal partial struct LayoutBlock34 { }
internal partial struct LayoutBlock40 { }
internal partial struct LayoutBlock41 { }
internal partial struct LayoutBlock42 { }
internal partial struct LayoutBlock44 { }
internal partial struct LayoutBlock49 { }
internal partial struct LayoutBlock59 { }
internal partial struct LayoutBlock69 { }
internal partial struct LayoutBlock70 { }
internal partial struct LayoutBlock75 { }
internal partial struct Layouts {
  internal partial struct acw { }
  internal partial struct adz { }
  internal partial struct aed {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
  }
  internal partial struct aef {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
  }
  internal partial struct aeh {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct aej {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct ael {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct aen {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct aep {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct aet {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct aii { }
  internal partial struct ajo { }
  internal partial struct akv { }
  internal partial struct als { }
  internal partial struct alu { }
  internal partial struct aou { }
  internal partial struct apf { }
  internal partial struct ati { }
  internal partial struct awo { }
  internal partial struct axv { }
  internal partial struct dz {
    internal partial struct const_iterator { }
  }
  internal partial struct ha { }
  internal partial struct NativeIterator { }
  internal partial struct qj { }
  internal partial struct sc { }
}
internal partial struct Leader { }
internal partial struct LeaderArrayContainer { }
internal partial struct LeaderEndCondition {
  internal enum Enum { }
}
internal partial struct LeaderForwardIteratorNative { }
internal partial struct LeaderReverseIteratorNative { }
internal partial struct LeaseGrant { }
internal partial struct LedgerSlot { }
internal partial struct LegendSettingsSlot { }
internal partial struct LeHandle { }
internal partial struct Lens { }
internal partial struct Level { }
internal partial struct LevelAttributes { }
internal partial struct LevelNativeSet {
  internal partial struct iterator { }
}
internal partial struct LgHandle { }
internal partial struct LgHandleHolder { }
internal partial struct LichenFerrule { }
internal partial struct LightDimmingColor {
  internal enum Enum { }
}
internal partial struct LightDistribution { }
internal partial struct LightDistributionStyle {
  internal enum Enum { }
}
internal partial struct LightFamily { }
internal partial struct LightGroupManager { }
internal partial struct LightGroupProxy { }
internal partial struct Lighting {
  internal enum Enum { }
}
internal partial class Lightingapi { }
internal enum LightingSource { }
internal partial struct LightShape { }
internal partial struct LightShapeStyle {
  internal enum Enum { }
}
internal partial struct LightType { }
internal partial struct Limits {
  internal partial struct Extrema { }
}
internal partial struct LinchpinBlock { }
internal partial struct LineAndTextAttrSymbol { }
internal partial struct LinearArray { }
internal partial struct LinearDimString { }
internal partial struct LineHandle { }
internal partial struct LineLightShape { }
internal partial struct LineLoad { }
internal partial struct LineLoadType { }
internal partial class LineLoadTypeSetResult { }
internal partial struct LinePattern { }
internal partial struct LinePatternElement { }
internal partial struct LinePatternHandle { }
internal partial struct LinePropertiesProxy { }
internal partial struct LineScaling {
  internal enum Enum { }
}
internal partial struct LineSeg { }
internal partial struct LineSegHandle { }
internal partial struct LineSegType {
  internal enum Enum { }
}
internal partial struct LineShape {
  internal enum Enum { }
}
internal partial struct LineweightTableIteratorHandle { }
internal partial struct LinkedFileStatus {
  internal enum Enum { }
}
internal partial class LinkingUtilsResult { }
internal partial struct LinkListBase {
  internal partial struct iterator { }
}
internal partial struct LinkLoadContent { }
internal partial struct LinkLoadResult { }
internal partial struct LinkLoadResultType {
  internal enum Enum { }
}
internal partial struct LinkNode { }
internal partial struct LinkStamp { }
internal partial struct LintelBlock { }
internal partial struct ListContainer { }
internal partial struct ListKey { }
internal partial struct ListNodesIn { }
internal partial struct LoadBase { }
internal partial struct LoadCaseElem { }
internal partial struct LoadCombinationElem { }
internal partial struct LoadCombinationHandle { }
internal partial struct LoadNatureElem { }
internal partial struct LoadOperationType {
  internal enum Enum { }
}
internal partial struct LoadOrientTo {
  internal enum Enum { }
}
internal partial struct LoadTypeBase { }
internal partial class LoadTypeBaseSetResult { }
internal partial struct LoadUsageElem { }
internal partial struct LogicalAndFilter { }
internal partial struct LogicalOrFilter { }
internal partial struct LongRecord22 { }
internal partial struct LongRecord23 { }
internal partial struct LongRecord29 { }
internal partial struct LongRecord30 { }
internal partial struct LongRecord32 { }
internal partial struct LongRecord35 { }
internal partial struct LongRecord36 { }
internal partial struct LongRecord42 { }
internal partial struct LongRecord66 { }
internal partial struct LongRecord82 { }
internal partial struct Lookup { }
internal partial struct LoopFrame { }
internal partial struct LossFactor { }
internal partial struct lxl { }
internal partial class ManagedObjectConverter { }
internal partial class ManagedObjectsFactory { }
internal partial class ManagedTypesHelper { }
internal partial struct MantleBlock { }
internal partial struct MantleBolt { }
internal partial struct MapContainer { }
internal partial struct MaplePulse { }
internal partial struct MapListBase {
  internal partial struct iterator { }
}
internal partial struct MapNodes { }
internal partial class MapOfManagedWrapperCreators { }
internal partial struct Marker { }
internal partial struct MarkersAndTextSettingsSlot { }
internal partial class MarshalingHelpers { }
internal partial struct MassDisplayTemporaryOverrideType {
  internal enum Enum { }
}
internal partial struct MassEnergyAnalyticalModel { }
internal partial struct MassGBXMLExportOptions { }
internal partial struct MassInstanceUtils { }
internal partial struct MassLevelData { }
internal partial struct MassSurfaceData { }
internal partial struct MassSurfaceDataMaterialType {
  internal enum Enum { }
}
internal partial struct MassSurfaceDataSource {
  internal enum Enum { }
}
internal partial struct MassZone { }
internal partial struct MassZoneLevelCutState {
  internal enum Enum { }
}
internal partial struct MassZoneMaterialType {
  internal enum Enum { }
}
internal partial struct MasterImportSymbol { }
internal partial struct MaterialAspect {
  internal enum Enum { }
}
internal partial struct MaterialBinding { }
internal partial struct MaterialElem { }
internal partial struct MaterialFunctionAssignment {
  internal enum Enum { }
}
internal partial struct MaterialNode { }
internal partial struct MaterialTypeKey { }
internal partial struct MeadowVane { }
internal partial class MemoryManager { }
internal partial struct MeshFromGeometryOperationIssue {
  internal enum Enum { }
}
internal partial struct MeshFromGeometryOperationResult { }
internal partial struct MFCApp { }
internal partial struct MFCDoc { }
internal partial struct MistLatch { }
internal partial struct ModelCurveArrayHandle { }
internal partial struct ModelCurveHandle { }
internal partial struct ModelCurveStorage { }
internal partial struct ModelPath { }
internal partial struct ModificationForbiddenException { }
internal partial struct ModificationOutsideTransactionException { }
internal partial struct ModifierType {
  internal enum Enum { }
}
internal partial class ModuleProxy { }
internal partial struct Mote { }
internal partial struct MullionBlock { }
internal partial struct MullionFamRef { }
internal partial struct MullionInfo { }
internal partial struct MullionTypeContainer { }
internal partial struct MullionTypeHandle { }
internal partial struct MultiplanarOption {
  internal enum Enum { }
}
internal partial struct MultiReferenceAnnotation { }
internal partial struct MultiReferenceAnnotationOptions { }
internal partial struct MultiReferenceAnnotationType { }
internal partial struct MultiServerService { }
internal partial struct MultisetContainer { }
internal partial struct NativeAcorn { }
internal partial struct NativeAddInIdHandle { }
internal partial struct NativeAddress { }
internal partial struct NativeAfhContainer {
  internal partial struct _Node { }
  internal partial struct const_iterator { }
}
internal partial struct NativeAidWrapper { }
internal partial struct NativeAnalyticalHandle { }
internal partial struct NativeAnchor { }
internal partial struct NativeAnchor2 { }
internal partial struct NativeAnchorHandle { }
internal partial struct NativeAolContainer {
  internal partial struct const_iterator { }
}
internal partial struct NativeAppTarget { }
internal partial struct NativeAreaLoadTypeBase {
  internal partial struct iterator { }
}
internal partial struct NativeArray { }
internal partial struct NativeAStringHolder { }
internal partial struct NativeAyi { }
internal partial struct NativeBadge { }
internal partial struct NativeBarTypeSet { }
internal partial struct NativeBasinHandle { }
internal partial struct NativeBeacon2 { }
internal partial struct NativeBeamSystemTypeCollection { }
internal partial struct NativeBlob011 { }
internal partial struct NativeBlob013 { }
internal partial struct NativeBlob030 { }
internal partial struct NativeBlob043 { }
internal partial struct NativeBlob057 { }
internal partial struct NativeBlob061 { }
internal partial struct NativeBlob068 { }
internal partial struct NativeBlob074 { }
internal partial struct NativeBlob083 { }
internal partial struct NativeBlob086 { }
internal partial struct NativeBlock0012 { }
internal partial struct NativeBlock002 { }
internal partial struct NativeBlock0022 { }
internal partial struct NativeBlock003 { }
internal partial struct NativeBlock0043 { }
internal partial struct NativeBlock0045 { }
internal partial struct NativeBlock005 { }
internal partial struct NativeBlock0053 { }
internal partial struct NativeBlock0063 { }
internal partial struct NativeBlock0072 { }
internal partial struct NativeBlock0082 { }
internal partial struct NativeBlock0084 { }
internal partial struct NativeBlock0092 { }
internal partial struct NativeBlock01 { }
internal partial struct NativeBlock0103 { }
internal partial struct NativeBlock0110 { }
internal partial struct NativeBlock0112 { }
internal partial struct NativeBlock012 { }
internal partial struct NativeBlock0123 { }
internal partial struct NativeBlock013 { }
internal partial struct NativeBlock0134 { }
internal partial struct NativeBlock0143 { }
internal partial struct NativeBlock0145 { }
internal partial struct NativeBlock0153 { }
internal partial struct NativeBlock0163 { }
internal partial struct NativeBlock017 { }
internal partial struct NativeBlock0172 { }
internal partial struct NativeBlock0182 { }
internal partial struct NativeBlock019 { }
internal partial struct NativeBlock0204 { }
internal partial struct NativeBlock0210 { }
internal partial struct NativeBlock0212 { }
internal partial struct NativeBlock0214 { }
internal partial struct NativeBlock0216 { }
internal partial struct NativeBlock022 { }
internal partial struct NativeBlock0223 { }
internal partial struct NativeBlock023 { }
internal partial struct NativeBlock0232 { }
internal partial struct NativeBlock0243 { }
internal partial struct NativeBlock025 { }
internal partial struct NativeBlock0252 { }
internal partial struct NativeBlock026 { }
internal partial struct NativeBlock0262 { }
internal partial struct NativeBlock027 { }
internal partial struct NativeBlock0272 { }
internal partial struct NativeBlock028 { }
internal partial struct NativeBlock0293 { }
internal partial struct NativeBlock030 { }
internal partial struct NativeBlock0303 { }
internal partial struct NativeBlock0313 { }
internal partial struct NativeBlock032 { }
internal partial struct NativeBlock0324 { }
internal partial struct NativeBlock033 { }
internal partial struct NativeBlock0332 { }
internal partial struct NativeBlock0333 { }
internal partial struct NativeBlock034 { }
internal partial struct NativeBlock0343 { }
internal partial struct NativeBlock0344 { }
internal partial struct NativeBlock035 { }
internal partial struct NativeBlock036 { }
internal partial struct NativeBlock0363 { }
internal partial struct NativeBlock037 { }
internal partial struct NativeBlock0372 { }
internal partial struct NativeBlock038 { }
internal partial struct NativeBlock0382 { }
internal partial struct NativeBlock039 { }
internal partial struct NativeBlock04 { }
internal partial struct NativeBlock0402 { }
internal partial struct NativeBlock0403 { }
internal partial struct NativeBlock0411 { }
internal partial struct NativeBlock0412 { }
internal partial struct NativeBlock042 { }
internal partial struct NativeBlock0422 { }
internal partial struct NativeBlock043 { }
internal partial struct NativeBlock0433 { }
internal partial struct NativeBlock044 { }
internal partial struct NativeBlock0444 { }
internal partial struct NativeBlock045 { }
internal partial struct NativeBlock0453 { }
internal partial struct NativeBlock0462 { }
internal partial struct NativeBlock0464 { }
internal partial struct NativeBlock0472 { }
internal partial struct NativeBlock0473 { }
internal partial struct NativeBlock048 { }
internal partial struct NativeBlock0483 { }
internal partial struct NativeBlock049 { }
internal partial struct NativeBlock0493 { }
internal partial struct NativeBlock05 { }
internal partial struct NativeBlock050 { }
internal partial struct NativeBlock0502 { }
internal partial struct NativeBlock0510 { }
internal partial struct NativeBlock0523 { }
internal partial struct NativeBlock053 { }
internal partial struct NativeBlock054 { }
internal partial struct NativeBlock055 { }
internal partial struct NativeBlock0555 { }
internal partial struct NativeBlock0562 { }
internal partial struct NativeBlock0565 { }
internal partial struct NativeBlock0572 { }
internal partial struct NativeBlock0575 { }
internal partial struct NativeBlock058 { }
internal partial struct NativeBlock059 { }
internal partial struct NativeBlock0593 { }
internal partial struct NativeBlock0595 { }
internal partial struct NativeBlock06 { }
internal partial struct NativeBlock060 { }
internal partial struct NativeBlock0604 { }
internal partial struct NativeBlock061 { }
internal partial struct NativeBlock0613 { }
internal partial struct NativeBlock062 { }
internal partial struct NativeBlock0622 { }
internal partial struct NativeBlock0624 { }
internal partial struct NativeBlock063 { }
internal partial struct NativeBlock0634 { }
internal partial struct NativeBlock064 { }
internal partial struct NativeBlock0643 { }
internal partial struct NativeBlock0645 { }
internal partial struct NativeBlock065 { }
internal partial struct NativeBlock0653 { }
internal partial struct NativeBlock066 { }
internal partial struct NativeBlock0663 { }
internal partial struct NativeBlock067 { }
internal partial struct NativeBlock0672 { }
internal partial struct NativeBlock0675 { }
internal partial struct NativeBlock068 { }
internal partial struct NativeBlock0683 { }
internal partial struct NativeBlock0693 { }
internal partial struct NativeBlock07 { }
internal partial struct NativeBlock0705 { }
internal partial struct NativeBlock071 { }
internal partial struct NativeBlock0710 { }
internal partial struct NativeBlock0712 { }
internal partial struct NativeBlock0722 { }
internal partial struct NativeBlock073 { }
internal partial struct NativeBlock0732 { }
internal partial struct NativeBlock0733 { }
internal partial struct NativeBlock074 { }
internal partial struct NativeBlock0743 { }
internal partial struct NativeBlock0744 { }
internal partial struct NativeBlock075 { }
internal partial struct NativeBlock0753 { }
internal partial struct NativeBlock076 { }
internal partial struct NativeBlock0763 { }
internal partial struct NativeBlock077 { }
internal partial struct NativeBlock0774 { }
internal partial struct NativeBlock078 { }
internal partial struct NativeBlock0795 { }
internal partial struct NativeBlock08 { }
internal partial struct NativeBlock0802 { }
internal partial struct NativeBlock081 { }
internal partial struct NativeBlock0811 { }
internal partial struct NativeBlock0814 { }
internal partial struct NativeBlock082 { }
internal partial struct NativeBlock083 { }
internal partial struct NativeBlock0832 { }
internal partial struct NativeBlock084 { }
internal partial struct NativeBlock0844 { }
internal partial struct NativeBlock0845 { }
internal partial struct NativeBlock085 { }
internal partial struct NativeBlock0853 { }
internal partial struct NativeBlock086 { }
internal partial struct NativeBlock0862 { }
internal partial struct NativeBlock087 { }
internal partial struct NativeBlock0872 { }
internal partial struct NativeBlock0873 { }
internal partial struct NativeBlock0875 { }
internal partial struct NativeBlock088 { }
internal partial struct NativeBlock0882 { }
internal partial struct NativeBlock089 { }
internal partial struct NativeBlock0892 { }
internal partial struct NativeBlock09 { }
internal partial struct NativeBlock090 { }
internal partial struct NativeBlock0902 { }
internal partial struct NativeBlock091 { }
internal partial struct NativeBlock0910 { }
internal partial struct NativeBlock0912 { }
internal partial struct NativeBlock092 { }
internal partial struct NativeBlock0923 { }
internal partial struct NativeBlock093 { }
internal partial struct NativeBlock0932 { }
internal partial struct NativeBlock0935 { }
internal partial struct NativeBlock0942 { }
internal partial struct NativeBlock0955 { }
internal partial struct NativeBlock0963 { }
internal partial struct NativeBlock0974 { }
internal partial struct NativeBlock0984 { }
internal partial struct NativeBlock099 { }
internal partial struct NativeBlock0992 { }
internal partial struct NativeBlock10 { }
internal partial struct NativeBlock1005 { }
internal partial struct NativeBlock1010 { }
internal partial struct NativeBlock1011 { }
internal partial struct NativeBlock1015 { }
internal partial struct NativeBlock1022 { }
internal partial struct NativeBlock103 { }
internal partial struct NativeBlock1034 { }
internal partial struct NativeBlock1044 { }
internal partial struct NativeBlock105 { }
internal partial struct NativeBlock106 { }
internal partial struct NativeBlock1062 { }
internal partial struct NativeBlock107 { }
internal partial struct NativeBlock1072 { }
internal partial struct NativeBlock108 { }
internal partial struct NativeBlock1082 { }
internal partial struct NativeBlock109 { }
internal partial struct NativeBlock1092 { }
internal partial struct NativeBlock1095 { }
internal partial struct NativeBlock1103 { }
internal partial struct NativeBlock1104 { }
internal partial struct NativeBlock1110 { }
internal partial struct NativeBlock1112 { }
internal partial struct NativeBlock112 { }
internal partial struct NativeBlock1122 { }
internal partial struct NativeBlock1132 { }
internal partial struct NativeBlock114 { }
internal partial struct NativeBlock115 { }
internal partial struct NativeBlock1154 { }
internal partial struct NativeBlock116 { }
internal partial struct NativeBlock117 { }
internal partial struct NativeBlock119 { }
internal partial struct NativeBlock12 { }
internal partial struct NativeBlock121 { }
internal partial struct NativeBlock1210 { }
internal partial struct NativeBlock122 { }
internal partial struct NativeBlock123 { }
internal partial struct NativeBlock124 { }
internal partial struct NativeBlock125 { }
internal partial struct NativeBlock126 { }
internal partial struct NativeBlock127 { }
internal partial struct NativeBlock128 { }
internal partial struct NativeBlock129 { }
internal partial struct NativeBlock13 { }
internal partial struct NativeBlock130 { }
internal partial struct NativeBlock131 { }
internal partial struct NativeBlock137 { }
internal partial struct NativeBlock14 { }
internal partial struct NativeBlock142 { }
internal partial struct NativeBlock143 { }
internal partial struct NativeBlock15 { }
internal partial struct NativeBlock152 { }
internal partial struct NativeBlock153 { }
internal partial struct NativeBlock16 { }
internal partial struct NativeBlock1602 { }
internal partial struct NativeBlock1603 { }
internal partial struct NativeBlock1609 { }
internal partial struct NativeBlock1610 { }
internal partial struct NativeBlock1611 { }
internal partial struct NativeBlock1612 { }
internal partial struct NativeBlock1615 { }
internal partial struct NativeBlock1616 { }
internal partial struct NativeBlock1619 { }
internal partial struct NativeBlock1620 { }
internal partial struct NativeBlock1624 { }
internal partial struct NativeBlock1625 { }
internal partial struct NativeBlock1627 { }
internal partial struct NativeBlock163 { }
internal partial struct NativeBlock1630 { }
internal partial struct NativeBlock1631 { }
internal partial struct NativeBlock1633 { }
internal partial struct NativeBlock164 { }
internal partial struct NativeBlock17 { }
internal partial struct NativeBlock172 { }
internal partial struct NativeBlock173 { }
internal partial struct NativeBlock174 { }
internal partial struct NativeBlock18 { }
internal partial struct NativeBlock183 { }
internal partial struct NativeBlock19 { }
internal partial struct NativeBlock192 { }
internal partial struct NativeBlock193 { }
internal partial struct NativeBlock202 { }
internal partial struct NativeBlock203 { }
internal partial struct NativeBlock21 { }
internal partial struct NativeBlock212 { }
internal partial struct NativeBlock213 { }
internal partial struct NativeBlock22 { }
internal partial struct NativeBlock223 { }
internal partial struct NativeBlock23 { }
internal partial struct NativeBlock232 { }
internal partial struct NativeBlock24 { }
internal partial struct NativeBlock242 { }
internal partial struct NativeBlock25 { }
internal partial struct NativeBlock252 { }
internal partial struct NativeBlock253 { }
internal partial struct NativeBlock26 { }
internal partial struct NativeBlock262 { }
internal partial struct NativeBlock263 { }
internal partial struct NativeBlock27 { }
internal partial struct NativeBlock28 { }
internal partial struct NativeBlock282 { }
internal partial struct NativeBlock29 { }
internal partial struct NativeBlock292 { }
internal partial struct NativeBlock293 { }
internal partial struct NativeBlock302 { }
internal partial struct NativeBlock31 { }
internal partial struct NativeBlock313 { }
internal partial struct NativeBlock322 { }
internal partial struct NativeBlock3230 { }
internal partial struct NativeBlock3231 { }
internal partial struct NativeBlock3232 { }
internal partial struct NativeBlock3233 { }
internal partial struct NativeBlock3234 { }
internal partial struct NativeBlock3235 { }
internal partial struct NativeBlock3236 { }
internal partial struct NativeBlock3237 { }
internal partial struct NativeBlock3238 { }
internal partial struct NativeBlock3239 { }
internal partial struct NativeBlock3240 { }
internal partial struct NativeBlock3241 { }
internal partial struct NativeBlock3242 { }
internal partial struct NativeBlock3243 { }
internal partial struct NativeBlock3244 { }
internal partial struct NativeBlock3245 { }
internal partial struct NativeBlock3246 { }
internal partial struct NativeBlock3247 { }
internal partial struct NativeBlock3248 { }
internal partial struct NativeBlock3249 { }
internal partial struct NativeBlock3250 { }
internal partial struct NativeBlock3251 { }
internal partial struct NativeBlock3252 { }
internal partial struct NativeBlock3253 { }
internal partial struct NativeBlock3254 { }
internal partial struct NativeBlock3255 { }
internal partial struct NativeBlock3256 { }
internal partial struct NativeBlock3257 { }
internal partial struct NativeBlock3258 { }
internal partial struct NativeBlock3259 { }
internal partial struct NativeBlock332 { }
internal partial struct NativeBlock34 { }
internal partial struct NativeBlock352 { }
internal partial struct NativeBlock36 { }
internal partial struct NativeBlock363 { }
internal partial struct NativeBlock37 { }
internal partial struct NativeBlock372 { }
internal partial struct NativeBlock382 { }
internal partial struct NativeBlock39 { }
internal partial struct NativeBlock40 { }
internal partial struct NativeBlock41 { }
internal partial struct NativeBlock412 { }
internal partial struct NativeBlock42 { }
internal partial struct NativeBlock422 { }
internal partial struct NativeBlock43 { }
internal partial struct NativeBlock432 { }
internal partial struct NativeBlock44 { }
internal partial struct NativeBlock45 { }
internal partial struct NativeBlock46 { }
internal partial struct NativeBlock47 { }
internal partial struct NativeBlock48 { }
internal partial struct NativeBlock49 { }
internal partial struct NativeBlock50 { }
internal partial struct NativeBlock502 { }
internal partial struct NativeBlock51 { }
internal partial struct NativeBlock512 { }
internal partial struct NativeBlock52 { }
internal partial struct NativeBlock522 { }
internal partial struct NativeBlock53 { }
internal partial struct NativeBlock532 { }
internal partial struct NativeBlock54 { }
internal partial struct NativeBlock55 { }
internal partial struct NativeBlock56 { }
internal partial struct NativeBlock562 { }
internal partial struct NativeBlock57 { }
internal partial struct NativeBlock572 { }
internal partial struct NativeBlock58 { }
internal partial struct NativeBlock59 { }
internal partial struct NativeBlock60 { }
internal partial struct NativeBlock61 { }
internal partial struct NativeBlock62 { }
internal partial struct NativeBlock632 { }
internal partial struct NativeBlock64 { }
internal partial struct NativeBlock65 { }
internal partial struct NativeBlock652 { }
internal partial struct NativeBlock66 { }
internal partial struct NativeBlock67 { }
internal partial struct NativeBlock76 { }
internal partial struct NativeBlock77 { }
internal partial struct NativeBlock88 { }
internal partial struct NativeBlock89 { }
internal partial struct NativeBlock94 { }
internal partial struct NativeBlockRef { }
internal partial struct NativeBlockTarget {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct NativeBlockVector { }
internal partial struct NativeBoundingBoxHandle { }
internal partial struct NativeBridges {
  internal partial struct ICentralLockedCallbackBridgeCreatorConstructor { }
  internal partial struct ICodeCheckingParameterServerBridgeCreatorConstructor { }
  internal partial struct IDuctFittingAndAccessoryPressureDropServerBridgeCreatorConstructor { }
  internal partial struct IDuctPressureDropServerBridgeCreatorConstructor { }
  internal partial struct IExportContextBridgeCreatorConstructor { }
  internal partial struct IExternalDataBridgeCreatorConstructor { }
  internal partial struct IExternalResourceServerBridgeCreatorConstructor { }
  internal partial struct IExternalServerBridgeCreatorConstructor { }
  internal partial struct IExternalServiceBridgeCreatorConstructor { }
  internal partial struct IFailuresPreprocessorBridgeCreatorConstructor { }
  internal partial struct IGetLocalPathForOpenCallbackBridgeCreatorConstructor { }
  internal partial struct IMultiServerServiceBridgeCreatorConstructor { }
  internal partial struct INavisworksExporterBridgeCreatorConstructor { }
  internal partial struct IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreatorConstructor { }
  internal partial struct IPipeFittingAndAccessoryPressureDropServerBridgeCreatorConstructor { }
  internal partial struct IPipePlumbingFixtureFlowServerBridgeCreatorConstructor { }
  internal partial struct IPipePressureDropServerBridgeCreatorConstructor { }
  internal partial struct IPointCloudAccessBridgeCreatorConstructor { }
  internal partial struct IPointCloudEngineBridgeCreatorConstructor { }
  internal partial struct IPointSetIteratorBridgeCreatorConstructor { }
  internal partial struct ISaveSharedCoordinatesCallbackBridgeCreatorConstructor { }
  internal partial struct ISingleServerServiceBridgeCreatorConstructor { }
  internal partial struct IStructuralSectionsServerBridgeCreatorConstructor { }
  internal partial struct ITransactionFinalizerBridgeCreatorConstructor { }
}
internal partial struct NativeBrookHandle { }
internal partial struct NativeBufferD {
  internal partial struct iterator { }
}
internal partial struct NativeBufferGrb { }
internal partial struct NativeBufferGrc { }
internal partial struct NativeBufferGrd { }
internal partial struct NativeBufferGsu { }
internal partial struct NativeBufferHandle { }
internal partial struct NativeBufferReserver { }
internal partial struct NativeBuildIssueSource { }
internal partial struct NativeCanyonHandle { }
internal partial struct NativeCapsule { }
internal partial struct NativeCategoryData {
  internal partial struct iterator { }
}
internal partial struct NativeCategorySet {
  internal partial struct iterator { }
}
internal partial struct NativeCcwPointer { }
internal partial struct NativeCellRef { }
internal partial struct NativeChalkHandle { }
internal partial struct NativeCircuitSetBase {
  internal partial struct iterator { }
}
internal partial struct NativeCircuitSetContainer { }
internal partial struct NativeCloverHandle { }
internal partial struct NativeCombinableElementArray { }
internal partial struct NativeCombinableElementRef { }
internal partial struct NativeContainer {
  internal partial struct iterator { }
}
internal partial struct NativeContainerStorage { }
internal partial struct NativeCoralHandle { }
internal partial struct NativeCore {
  internal partial struct ContainerSwapHandle { }
  internal partial struct NativeAllocatorHandle { }
  internal partial struct NativeBlock34 { }
  internal partial struct NativeCoreBufferMeh { }
  internal partial struct NativeCoreHandleN { }
  internal partial struct NativeCoreSlotLwx { }
  internal partial struct NativeCoreSlotLxk { }
}
internal partial struct NativeCoreBufferMdx { }
internal partial struct NativeCoreBufferMeh { }
internal partial struct NativeCoreBufferMfe { }
internal partial struct NativeCoreHandleM { }
internal partial struct NativeCoreHandleN { }
internal partial struct NativeCoreSlotLwx { }
internal partial struct NativeCoverTypeSet { }
internal partial struct NativeCppFragmentRecord { }
internal partial struct NativeCppKernelRecord { }
internal partial struct NativeCppMantleRecord { }
internal partial struct NativeCppMarkerStub { }
internal partial struct NativeCppQuotaStub { }
internal partial struct NativeCppTicketStub { }
internal partial struct NativeCppUplinkStub { }
internal partial struct NativeCppZoneStub { }
internal partial struct NativeCragHandle { }
internal partial struct NativeCrestHandle { }
internal partial struct NativeCursor { }
internal partial struct NativeCursorB { }
internal partial struct NativeCursorC { }
internal partial struct NativeCursorD { }
internal partial struct NativeCursorE { }
internal partial struct NativeCursorF { }
internal partial struct NativeCursorG { }
internal partial struct NativeCursorH { }
internal partial struct NativeCursorI { }
internal partial struct NativeCursorJ { }
internal partial struct NativeCursorL { }
internal partial struct NativeCursorM { }
internal partial struct NativeCurveArrArrayIterator { }
internal partial struct NativeCurveArray { }
internal partial struct NativeCurveArrayIterator { }
internal partial struct NativeCurveArrayReverseIterator { }
internal partial struct NativeCvg { }
internal partial struct NativeCvx { }
internal partial struct NativeDce { }
internal partial struct NativeDcl { }
internal partial struct NativeDcy { }
internal partial struct NativeDeltaHandle { }
internal partial struct NativeDescriptor { }
internal partial struct NativeDksAllocator { }
internal partial struct NativeDkuAllocator { }
internal partial struct NativeDlWrapper { }
internal partial struct NativeDocumentCollection {
  internal partial struct iterator { }
}
internal partial struct NativeDriftHandle { }
internal partial struct NativeEclipseHandle { }
internal partial struct NativeEdgeRevIterator { }
internal partial struct NativeEightByteSlot { }
internal partial struct NativeElectricalSystemContainer { }
internal partial struct NativeElectricalSystemSet {
  internal partial struct iterator { }
}
internal partial struct NativeElementArray { }
internal partial struct NativeElementRef { }
internal partial struct NativeEmberHandle { }
internal partial struct NativeEntryBlock { }
internal partial struct NativeEnvelope { }
internal partial struct NativeErrorInfoPointer { }
internal partial struct NativeEstuaryHandle { }
internal partial struct NativeExportLayerHandle { }
internal partial struct NativeExvPointer { }
internal partial struct NativeExwPointer { }
internal partial struct NativeExxPointer { }
internal partial struct NativeExyPointer { }
internal partial struct NativeEybPointer { }
internal partial struct NativeEycPointer { }
internal partial struct NativeEydPointer { }
internal partial struct NativeEyePointer { }
internal partial struct NativeEyfPointer { }
internal partial struct NativeEygPointer { }
internal partial struct NativeEyhPointer { }
internal partial struct NativeEyiPointer { }
internal partial struct NativeEyjPointer { }
internal partial struct NativeEykPointer { }
internal partial struct NativeEylPointer { }
internal partial struct NativeEymPointer { }
internal partial struct NativeEynPointer { }
internal partial struct NativeEyoPointer { }
internal partial struct NativeEypPointer { }
internal partial struct NativeEyqPointer { }
internal partial struct NativeEyrPointer { }
internal partial struct NativeEzsPointer { }
internal partial struct NativeFaceHolder { }
internal partial struct NativeFafPointer { }
internal partial struct NativeFaiPointer { }
internal partial struct NativeFalPointer { }
internal partial struct NativeFamilyTypeSet { }
internal partial struct NativeFamilyTypeSetBase {
  internal partial struct iterator { }
}
internal partial struct NativeFaoPointer { }
internal partial struct NativeFarPointer { }
internal partial struct NativeFauPointer { }
internal partial struct NativeFaxPointer { }
internal partial struct NativeFbaPointer { }
internal partial struct NativeFbhPointer { }
internal partial struct NativeFbkPointer { }
internal partial struct NativeFbnPointer { }
internal partial struct NativeFbqPointer { }
internal partial struct NativeFbtPointer { }
internal partial struct NativeFbwPointer { }
internal partial struct NativeFbzPointer { }
internal partial struct NativeFccPointer { }
internal partial struct NativeFcfPointer { }
internal partial struct NativeFciPointer { }
internal partial struct NativeFdyPointer { }
internal partial struct NativeFebPointer { }
internal partial struct NativeFeePointer { }
internal partial struct NativeFehPointer { }
internal partial struct NativeFekPointer { }
internal partial struct NativeFenPointer { }
internal partial struct NativeFeqPointer { }
internal partial struct NativeFezPointer { }
internal partial struct NativeFfcPointer { }
internal partial struct NativeFffPointer { }
internal partial struct NativeFfiPointer { }
internal partial struct NativeFflPointer { }
internal partial struct NativeFfoPointer { }
internal partial struct NativeFfrPointer { }
internal partial struct NativeFfuPointer { }
internal partial struct NativeFfxPointer { }
internal partial struct NativeFgaPointer { }
internal partial struct NativeFghPointer { }
internal partial struct NativeFgkPointer { }
internal partial struct NativeFgnPointer { }
internal partial struct NativeFgqPointer { }
internal partial struct NativeFgtPointer { }
internal partial struct NativeFgwPointer { }
internal partial struct NativeFieldDomainPointsPointer { }
internal partial struct NativeFilterableProvider { }
internal partial struct NativeFilteredElementCollector { }
internal partial struct NativeFilteredWorksetCollector { }
internal partial struct NativeFilterHandle { }
internal partial struct NativeFlag {
  internal partial struct iterator { }
}
internal partial struct NativeFormArray { }
internal partial struct NativeFormSetList {
  internal partial struct iterator { }
}
internal partial struct NativeForwardContainer {
  internal partial struct iterator { }
}
internal partial struct NativeForwardDetailCurveIterator { }
internal partial struct NativeForwardInstanceIterator { }
internal partial struct NativeForwardIteration { }
internal partial struct NativeForwardIterator2 { }
internal partial struct NativeForwardIterator3 { }
internal partial struct NativeForwardIterator4 { }
internal partial struct NativeForwardMeshIterator { }
internal partial struct NativeFrame { }
internal partial class NativeFunctions { }
internal partial struct NativeGarnetHandle { }
internal partial struct NativeGeometryEntry { }
internal partial struct NativeGeometryRep { }
internal partial struct NativeGiElement { }
internal partial struct NativeGjHandle { }
internal partial struct NativeGkm { }
internal partial struct NativeGlItem { }
internal partial struct NativeGlList { }
internal partial struct NativeGlListHolder { }
internal partial struct NativeGls { }
internal partial struct NativeGotWrapper { }
internal partial struct NativeGouContainer {
  internal partial struct iterator { }
}
internal partial struct NativeGoyContainer {
  internal partial struct iterator { }
}
internal partial struct NativeGpbContainer {
  internal partial struct _Node { }
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct NativeGpdContainer {
  internal partial struct _Node { }
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct NativeGpfContainer {
  internal partial struct _Node { }
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct NativeGphContainer {
  internal partial struct _Node { }
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct NativeGpuWrapper { }
internal partial struct NativeGpzWrapper { }
internal partial struct NativeGqoWrapper { }
internal partial struct NativeGqpContainer {
  internal partial struct iterator { }
}
internal partial struct NativeGqqWrapper { }
internal partial struct NativeGqrContainer {
  internal partial struct const_iterator { }
}
internal partial struct NativeGqtContainer {
  internal partial struct _Node { }
  internal partial struct const_iterator { }
}
internal partial struct NativeGqvContainer {
  internal partial struct _Node { }
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct NativeGrip { }
internal partial struct NativeGroveHandle { }
internal partial struct NativeHandle03 { }
internal partial struct NativeHandle04 { }
internal partial struct NativeHandle05 { }
internal partial struct NativeHandle06 { }
internal partial struct NativeHandle07 { }
internal partial struct NativeHandle08 { }
internal partial struct NativeHandle09 { }
internal partial struct NativeHandle10 { }
internal partial struct NativeHandle11 { }
internal partial struct NativeHandle12 { }
internal partial struct NativeHandle13 { }
internal partial struct NativeHandle14 { }
internal partial struct NativeHandle15 { }
internal partial struct NativeHandle16 { }
internal partial struct NativeHandle17 { }
internal partial struct NativeHandle18 { }
internal partial struct NativeHandle19 { }
internal partial struct NativeHandle2 { }
internal partial struct NativeHandle20 { }
internal partial struct NativeHandle21 { }
internal partial struct NativeHandle22 { }
internal partial struct NativeHandle3 {
  internal partial struct CIter { }
}
internal partial struct NativeHandleA { }
internal partial struct NativeHandleC { }
internal partial struct NativeHandleIterator { }
internal partial struct NativeHarbor { }
internal partial struct NativeHearthHandle { }
internal partial struct NativeHeathHandle { }
internal partial struct NativeHelixHandle { }
internal partial struct NativeHeronHandle { }
internal partial struct NativeHhp { }
internal partial struct NativeHhr { }
internal partial struct NativeHht { }
internal partial struct NativeHhv { }
internal partial struct NativeHhx { }
internal partial struct NativeHhz { }
internal partial struct NativeHid { }
internal partial struct NativeHif { }
internal partial struct NativeHih { }
internal partial struct NativeHij { }
internal partial struct NativeHil { }
internal partial struct NativeHip { }
internal partial struct NativeHir { }
internal partial struct NativeHit { }
internal partial struct NativeHiv { }
internal partial struct NativeHix { }
internal partial struct NativeHiz { }
internal partial struct NativeHjb { }
internal partial struct NativeHjd { }
internal partial struct NativeHjf { }
internal partial struct NativeHjh { }
internal partial struct NativeHjl { }
internal partial struct NativeHjp { }
internal partial struct NativeHjv { }
internal partial struct NativeHkb { }
internal partial struct NativeHkd { }
internal partial struct NativeHkf { }
internal partial struct NativeHkl {
  internal partial struct _Node { }
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct NativeHkv {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct NativeHmo { }
internal partial struct NativeHmq { }
internal partial struct NativeHnl { }
internal partial struct NativeHnn { }
internal partial struct NativeHnz { }
internal partial struct NativeHoj { }
internal partial struct NativeHollowHandle { }
internal partial struct NativeHom { }
internal partial struct NativeHook { }
internal partial struct NativeHookTypeSet { }
internal partial struct NativeHpa { }
internal partial struct NativeHqb { }
internal partial struct NativeHrj { }
internal partial struct NativeHrn { }
internal partial struct NativeHst { }
internal partial struct NativeInsulationTypeContainer { }
internal partial struct NativeInsulationTypeSet {
  internal partial struct iterator { }
}
internal partial struct NativeIrisHandle { }
internal partial struct NativeIsland { }
internal partial struct NativeIterator { }
internal partial struct NativeKey { }
internal partial struct NativeKeyBasedTreeEntriesLink { }
internal partial struct NativeKeyValueB { }
internal partial struct NativeKeyValueC { }
internal partial struct NativeKeyValueD { }
internal partial struct NativeKfqContainer {
  internal partial struct _Node { }
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct NativeKgfStorage { }
internal partial struct NativeKgiContainer {
  internal partial struct iterator { }
}
internal partial struct NativeKgjElement { }
internal partial struct NativeKglBuffer { }
internal partial struct NativeKgtComparer { }
internal partial struct NativeKgwContainer { }
internal partial struct NativeKnollHandle { }
internal partial struct NativeLabel { }
internal partial struct NativeLagoonHandle { }
internal partial struct NativeLatch { }
internal partial struct NativeLeaderHandle { }
internal partial struct NativeLink { }
internal partial struct NativeList {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct NativeList2 {
  internal partial struct _Node { }
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct NativeListCursor { }
internal partial struct NativeListItem { }
internal partial struct NativeListRevIterator { }
internal partial struct NativeLoadCaseArrayIterator { }
internal partial struct NativeLoadCaseSet {
  internal partial struct iterator { }
}
internal partial struct NativeLongIterator { }
internal partial struct NativeMap {
  internal partial struct _Node { }
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct NativeMap2 {
  internal partial struct _Node { }
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct NativeMapRevIterator { }
internal partial struct NativeMarshal {
  internal partial struct ElementPhaseAllocator { }
  internal partial struct ElementPhaseComparer { }
  internal partial struct EmptyValue { }
  internal partial struct NativeKxpBase {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NativeStdMdwHandle { }
  internal partial struct OwnedPointerSlot { }
  internal partial struct StdLvsList {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct StdLwaValue { }
  internal partial struct StdLyhPointer {
    internal partial struct iterator { }
  }
  internal partial struct StdLymPointer {
    internal partial struct iterator { }
  }
  internal partial struct StdMipComparer { }
  internal partial struct StdMiyIdentity { }
}
internal partial struct NativeMaterialCollection {
  internal partial struct iterator { }
}
internal partial struct NativeMesh { }
internal partial class NativeMethodInvoker { }
internal partial class NativeMethods { }
internal partial struct NativeModelCurveArrArrayContainer { }
internal partial class NativeModule { }
internal partial struct NativeMullionTypeList {
  internal partial struct iterator { }
}
internal partial struct NativeNode { }
internal partial struct NativeNumericEvaluator { }
internal partial struct NativeNurbSplineRef { }
internal partial struct NativeObjectHandle { }
internal partial struct NativeObserver { }
internal partial struct NativeOffset { }
internal partial struct NativeOrchard { }
internal partial struct NativeOutlineHandle { }
internal partial struct NativeOwnedHandle { }
internal partial struct NativePackedRecord { }
internal partial struct NativePanelTypeList {
  internal partial struct iterator { }
}
internal partial struct NativePaperSizeSet {
  internal partial struct iterator { }
}
internal partial struct NativePaperSourceSet {
  internal partial struct iterator { }
}
internal partial struct NativeParamDefHandle { }
internal partial struct NativePebble { }
internal partial struct NativePhaseArray { }
internal partial struct NativePhaseIterator { }
internal partial struct NativePlanTopologyCollection {
  internal partial struct iterator { }
}
internal partial struct NativePointerSlot { }
internal partial struct NativePointHandle { }
internal partial struct NativePointLoadTypeBase {
  internal partial struct iterator { }
}
internal partial struct NativePointSpanSet { }
internal partial struct NativeProbe { }
internal partial struct NativeQnStorage { }
internal partial struct NativeQuarry { }
internal partial struct NativeQueueIterator { }
internal partial struct NativeQueueRevIterator { }
internal partial struct NativeQuillHandle { }
internal partial struct NativeQzElement { }
internal partial struct NativeRbContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct NativeRdContainer { }
internal partial struct NativeRebarShapeSet { }
internal partial struct NativeRecord { }
internal partial struct NativeRecord06 { }
internal partial struct NativeRecord10 { }
internal partial struct NativeRecord15 { }
internal partial struct NativeRecord26 { }
internal partial struct NativeRecord27 { }
internal partial struct NativeRecord28 { }
internal partial struct NativeRecord29 { }
internal partial struct NativeRecord30 { }
internal partial struct NativeRecord33 { }
internal partial struct NativeRecord34 { }
internal partial struct NativeRecord35 { }
internal partial struct NativeRecord36 { }
internal partial struct NativeRecord37 { }
internal partial struct NativeRecord38 { }
internal partial struct NativeRecord39 { }
internal partial struct NativeRecord40 { }
internal partial struct NativeRecord41 { }
internal partial struct NativeRecord42 { }
internal partial struct NativeRecord43 { }
internal partial struct NativeRecord47 { }
internal partial struct NativeRecord51 { }
internal partial struct NativeRecord52 { }
internal partial struct NativeRecord53 { }
internal partial struct NativeRecord54 { }
internal partial struct NativeRecord55 { }
internal partial struct NativeRecord56 { }
internal partial struct NativeRecord58 { }
internal partial struct NativeRecord60 { }
internal partial struct NativeRecord62 { }
internal partial struct NativeRecord63 { }
internal partial struct NativeRecord77 { }
internal partial struct NativeRecord81 { }
internal partial struct NativeRecordHolder { }
internal partial struct NativeReefHandle { }
internal partial struct NativeRef { }
internal partial struct NativeRefArray { }
internal partial struct NativeReferenceSlot { }
internal partial struct NativeResettableHandle { }
internal partial struct NativeResultArrayIterator { }
internal partial struct NativeReverseDetailCurveIterator { }
internal partial struct NativeReverseIterator2 { }
internal partial struct NativeReverseIterator3 { }
internal partial struct NativeRidge { }
internal partial struct NativeRidgeHandle { }
internal partial struct NativeRjPointer { }
internal partial struct NativeRoofTypeBase {
  internal partial struct iterator { }
}
internal partial struct NativeRoomTagTypeSet { }
internal partial struct NativeRxBuffer { }
internal partial struct NativeSaffronHandle { }
internal partial struct NativeScopeHandle { }
internal partial class NativeSectionFactory { }
internal partial struct NativeSentinel { }
internal partial struct NativeSet {
  internal partial struct iterator { }
}
internal partial struct NativeSetItem { }
internal partial struct NativeSetRevIterator { }
internal partial struct NativeSheetSetCollection {
  internal partial struct iterator { }
}
internal partial struct NativeSierraHandle { }
internal partial struct NativeSizeTableManagerPointer { }
internal partial struct NativeSlab { }
internal partial struct NativeSlabEdgeTypeBase {
  internal partial struct iterator { }
}
internal partial struct NativeSlot { }
internal partial struct NativeSlot001 { }
internal partial struct NativeSlot002 { }
internal partial struct NativeSlot003 { }
internal partial struct NativeSlot005 { }
internal partial struct NativeSlot006 { }
internal partial struct NativeSlot007 { }
internal partial struct NativeSlot009 { }
internal partial struct NativeSlot010 { }
internal partial struct NativeSlot011 { }
internal partial struct NativeSlot014 { }
internal partial struct NativeSlot015 { }
internal partial struct NativeSlot016 { }
internal partial struct NativeSlot017 { }
internal partial struct NativeSlot018 { }
internal partial struct NativeSlot019 { }
internal partial struct NativeSlot024 { }
internal partial struct NativeSlot025 { }
internal partial struct NativeSlot026 { }
internal partial struct NativeSlot027 { }
internal partial struct NativeSlot028 { }
internal partial struct NativeSlot030 { }
internal partial struct NativeSlot032 { }
internal partial struct NativeSlot033 { }
internal partial struct NativeSlot034 { }
internal partial struct NativeSlot035 { }
internal partial struct NativeSlot036 { }
internal partial struct NativeSlot037 { }
internal partial struct NativeSlot038 { }
internal partial struct NativeSlot039 { }
internal partial struct NativeSlot040 { }
internal partial struct NativeSlot041 { }
internal partial struct NativeSlot042 { }
internal partial struct NativeSlot043 { }
internal partial struct NativeSlot044 { }
internal partial struct NativeSlot045 { }
internal partial struct NativeSlot046 { }
internal partial struct NativeSlot048 { }
internal partial struct NativeSlot049 { }
internal partial struct NativeSlot050 { }
internal partial struct NativeSlot056 { }
internal partial struct NativeSlot058 { }
internal partial struct NativeSlot061 { }
internal partial struct NativeSlot064 { }
internal partial struct NativeSlot065 { }
internal partial struct NativeSlot066 { }
internal partial struct NativeSlot067 { }
internal partial struct NativeSlot068 { }
internal partial struct NativeSlot069 { }
internal partial struct NativeSlot070 { }
internal partial struct NativeSlot072 { }
internal partial struct NativeSlot073 { }
internal partial struct NativeSlot074 { }
internal partial struct NativeSlot076 { }
internal partial struct NativeSlot077 { }
internal partial struct NativeSlot079 { }
internal partial struct NativeSlot080 { }
internal partial struct NativeSlot081 { }
internal partial struct NativeSlot082 { }
internal partial struct NativeSlot083 { }
internal partial struct NativeSlot085 { }
internal partial struct NativeSlot086 { }
internal partial struct NativeSlot087 { }
internal partial struct NativeSlot088 { }
internal partial struct NativeSlot090 { }
internal partial struct NativeSlot092 { }
internal partial struct NativeSlot093 { }
internal partial struct NativeSlot096 { }
internal partial struct NativeSlot097 { }
internal partial struct NativeSlot100 { }
internal partial struct NativeSlot101 { }
internal partial struct NativeSlot8_02 { }
internal partial struct NativeSlot8Fox { }
internal partial struct NativeSlot8How { }
internal partial struct NativeSlot8Item { }
internal partial struct NativeSlot8Jig { }
internal partial struct NativeSlot8Love { }
internal partial struct NativeSlot8Nan { }
internal partial struct NativeSlotH {
  internal partial struct iterator { }
}
internal partial struct NativeSlotHandle { }
internal partial struct NativeSlotI { }
internal partial struct NativeSlotJ {
  internal partial struct iterator { }
}
internal partial struct NativeSlotK {
  internal partial struct iterator { }
}
internal partial struct NativeSlotL { }
internal partial struct NativeSlotN { }
internal partial struct NativeSpaceCollection {
  internal partial struct iterator { }
}
internal partial struct NativeSpaceTagTypeBase {
  internal partial struct iterator { }
}
internal partial struct NativeStamp { }
internal partial struct NativeStdLwkHandle { }
internal partial struct NativeStdMdwHandle {
  internal partial struct iterator { }
}
internal partial struct NativeStringEvaluator { }
internal partial struct NativeStruct { }
internal partial struct NativeStruct01 { }
internal partial struct NativeStruct02 { }
internal partial struct NativeStruct03 { }
internal partial struct NativeStruct04 { }
internal partial struct NativeStruct05 { }
internal partial struct NativeStruct06 { }
internal partial struct NativeStruct07 { }
internal partial struct NativeStruct08 { }
internal partial struct NativeStruct09 { }
internal partial struct NativeStruct10 { }
internal partial struct NativeStruct11 { }
internal partial struct NativeStruct12 { }
internal partial struct NativeStruct13 { }
internal partial struct NativeStruct14 { }
internal partial struct NativeStruct16 { }
internal partial struct NativeStruct17 { }
internal partial struct NativeStruct18 { }
internal partial struct NativeStruct19 { }
internal partial struct NativeStruct20 { }
internal partial struct NativeStruct21 { }
internal partial struct NativeStruct22 { }
internal partial struct NativeStruct23 { }
internal partial struct NativeStruct24 { }
internal partial struct NativeStruct25 { }
internal partial struct NativeStruct26 { }
internal partial struct NativeStruct27 { }
internal partial struct NativeStruct28 { }
internal partial struct NativeStruct29 { }
internal partial struct NativeStruct30 { }
internal partial struct NativeStruct31 { }
internal partial struct NativeStruct32 { }
internal partial struct NativeStruct33 { }
internal partial struct NativeStruct34 { }
internal partial struct NativeStruct35 { }
internal partial struct NativeStruct36 { }
internal partial struct NativeStruct37 { }
internal partial struct NativeStruct38 { }
internal partial struct NativeStruct39 { }
internal partial struct NativeStruct40 { }
internal partial struct NativeStruct41 { }
internal partial struct NativeStruct42 { }
internal partial struct NativeStruct43 { }
internal partial struct NativeStruct44 { }
internal partial struct NativeStruct45 { }
internal partial struct NativeStruct46 { }
internal partial struct NativeStruct47 { }
internal partial struct NativeStruct48 { }
internal partial struct NativeStruct49 { }
internal partial struct NativeStruct50 { }
internal partial struct NativeStruct51 { }
internal partial struct NativeStruct52 { }
internal partial struct NativeStruct53 { }
internal partial struct NativeStruct54 { }
internal partial struct NativeStruct55 { }
internal partial struct NativeStruct56 { }
internal partial struct NativeStruct57 { }
internal partial struct NativeStruct58 { }
internal partial struct NativeStruct59 { }
internal partial struct NativeStruct60 { }
internal partial struct NativeStruct61 { }
internal partial struct NativeStruct62 { }
internal partial struct NativeStruct63 { }
internal partial struct NativeStruct64 { }
internal partial struct NativeStruct65 { }
internal partial struct NativeStruct66 { }
internal partial struct NativeStructuralSectionHandle { }
internal partial struct NativeStructuralSectionPointer { }
internal partial struct NativeSummit { }
internal partial struct NativeTag { }
internal partial struct NativeTarnHandle { }
internal partial struct NativeThicket { }
internal partial struct NativeToken { }
internal partial struct NativeTransform { }
internal partial struct NativeTreeRevIterator { }
internal partial struct NativeTypeHandle { }
internal partial struct NativeUmberHandle { }
internal partial struct NativeUpdaterIdHandle { }
internal partial struct NativeUrchinHandle { }
internal partial struct NativeValleyHandle { }
internal partial struct NativeValueAtPointBasePointer { }
internal partial struct NativeValueHandle { }
internal partial struct NativeVector16 { }
internal partial struct NativeVectorCursor { }
internal partial struct NativeVectorItem { }
internal partial struct NativeVectorIterator { }
internal partial struct NativeVectorIteratorPtr { }
internal partial struct NativeVectorPointer { }
internal partial struct NativeVectorRevIterator { }
internal partial struct NativeVertexArray { }
internal partial struct NativeViewCollection {
  internal partial struct iterator { }
}
internal partial struct NativeWeakTarget { }
internal partial struct NativeWireContainer { }
internal partial struct NativeWireSet {
  internal partial struct iterator { }
}
internal partial struct NativeWireTypeContainer { }
internal partial struct NativeWireTypeSet {
  internal partial struct iterator { }
}
internal partial struct NativeWPointArray { }
internal partial struct NativeWrContainer {
  internal partial struct iterator { }
}
internal partial struct NativeWrenHandle { }
internal partial struct NativeZephyr { }
internal partial struct NavisworksCoordinates {
  internal enum Enum { }
}
internal partial struct NavisworksExportOptions { }
internal partial struct NavisworksExportScope {
  internal enum Enum { }
}
internal partial struct NavisworksParameters {
  internal enum Enum { }
}
internal partial struct nba { }
internal partial struct NkElement { }
internal partial struct nl {
  internal partial struct iterator { }
}
internal partial struct NodeCursor { }
internal partial struct NodeRefCursor { }
internal partial struct NoteAnchor { }
internal partial struct NotTransmittedModelException { }
internal partial struct NumberingSchema { }
internal partial struct NumberingSchemaType { }
internal partial struct NumberSystem { }
internal partial struct NumberSystemDisplayRule {
  internal enum Enum { }
}
internal partial struct NumberSystemJustifyOption {
  internal enum Enum { }
}
internal partial struct ObjectAccessException { }
internal partial struct ObjectArrayBuffer { }
internal partial class ObjectFactoryUtils { }
internal partial struct ObjectIteratorNative { }
internal partial struct ode { }
internal partial struct OpaqueIntRecord20_09 { }
internal partial struct OpaqueIntRecord8_08 { }
internal partial struct OpaqueIntRecord8_15 { }
internal partial struct OpaqueIntRecord8_16 { }
internal partial struct OpaqueLongRecord16_06 { }
internal partial struct OpaqueLongRecord16_07 { }
internal partial struct OpaqueLongRecord16_14 { }
internal partial struct OpaqueLongRecord24_10 { }
internal partial struct OpaqueLongRecord32_11 { }
internal partial struct OpaqueRecord001 { }
internal partial struct OpaqueRecord003 { }
internal partial struct OpaqueRecord004 { }
internal partial struct OpaqueRecord006 { }
internal partial struct OpaqueRecord007 { }
internal partial struct OpaqueRecord008 { }
internal partial struct OpaqueRecord009 { }
internal partial struct OpaqueRecord010 { }
internal partial struct OpaqueRecord011 { }
internal partial struct OpaqueRecord012 { }
internal partial struct OpaqueRecord013 { }
internal partial struct OpaqueRecord014 { }
internal partial struct OpaqueRecord015 { }
internal partial struct OpaqueRecord017 { }
internal partial struct OpaqueRecord019 { }
internal partial struct OpaqueRecord020 { }
internal partial struct OpaqueRecord023 { }
internal partial struct OpaqueRecord024 { }
internal partial struct OpaqueRecord030 { }
internal partial struct OpaqueRecord031 { }
internal partial struct OpaqueRecord032 { }
internal partial struct OpaqueRecord033 { }
internal partial struct OpaqueRecord034 { }
internal partial struct OpaqueRecord036 { }
internal partial struct OpaqueRecord037 { }
internal partial struct OpaqueRecord038 { }
internal partial struct OpaqueRecord039 { }
internal partial struct OpaqueRecord040 { }
internal partial struct OpaqueRecord041 { }
internal partial struct OpaqueRecord042 { }
internal partial struct OpaqueRecord043 { }
internal partial struct OpaqueRecord044 { }
internal partial struct OpaqueRecord045 { }
internal partial struct OpaqueRecord047 { }
internal partial struct OpaqueRecord050 { }
internal partial struct OpaqueRecord053 { }
internal partial struct OpaqueRecord054 { }
internal partial struct OpaqueRecord055 { }
internal partial struct OpaqueRecord057 { }
internal partial struct OpaqueRecord058 { }
internal partial struct OpaqueRecord061 { }
internal partial struct OpaqueRecord062 { }
internal partial struct OpaqueRecord063 { }
internal partial struct OpaqueRecord064 { }
internal partial struct OpaqueRecord065 { }
internal partial struct OpaqueRecord066 { }
internal partial struct OpaqueRecord067 { }
internal partial struct OpaqueRecord068 { }
internal partial struct OpaqueRecord070 { }
internal partial struct OpaqueRecord071 { }
internal partial struct OpaqueRecord072 { }
internal partial struct OpaqueRecord073 { }
internal partial struct OpaqueRecord075 { }
internal partial struct OpaqueRecord077 { }
internal partial struct OpaqueRecord084 { }
internal partial struct OpaqueRecord085 { }
internal partial struct OpaqueRecord086 { }
internal partial struct OpaqueRecord087 { }
internal partial struct OpaqueRecord088 { }
internal partial struct OpaqueRecord089 { }
internal partial struct OpaqueRecord090 { }
internal partial struct OpaqueRecord091 { }
internal partial struct OpaqueRecord092 { }
internal partial struct OpaqueRecord093 { }
internal partial struct OpaqueRecord094 { }
internal partial struct OpaqueRecord095 { }
internal partial struct OpaqueRecord096 { }
internal partial struct OpaqueRecord097 { }
internal partial struct OpaqueRecord098 { }
internal partial struct OpaqueRecord099 { }
internal partial struct OpaqueRecord100 { }
internal partial struct OpaqueRecord101 { }
internal partial struct OpaqueRecord102 { }
internal partial struct OpaqueRecord103 { }
internal partial struct OpaqueRecord104 { }
internal partial struct OpaqueRecord105 { }
internal partial struct OpaqueRecord106 { }
internal partial struct OpaqueRecord107 { }
internal partial struct OpaqueRecord108 { }
internal partial struct OpaqueRecord109 { }
internal partial struct OpaqueRecord110 { }
internal partial struct OpaqueRecord112 { }
internal partial struct OpaqueRecord113 { }
internal partial struct OpaqueRecord114 { }
internal partial struct OpaqueRecord115 { }
internal partial struct OpaqueRecord121 { }
internal partial struct OpaqueRecord122 { }
internal partial struct OpaqueRecord123 { }
internal partial struct OpaqueRecord127 { }
internal partial struct OpaqueRecord128 { }
internal partial struct OpaqueRecord129 { }
internal partial struct OpaqueRecord130 { }
internal partial struct OpaqueRecord131 { }
internal partial struct OpaqueRecord132 { }
internal partial struct OpaqueRecord134 { }
internal partial struct OpaqueRecord135 { }
internal partial struct OpaqueRecord136 { }
internal partial struct OpaqueRecord137 { }
internal partial struct OpaqueRecord138 { }
internal partial struct OpaqueShortRecord4_12 { }
internal partial struct OpaqueShortRecord4_13 { }
internal partial struct OpaqueShortRecord4_17 { }
internal partial struct Opening { }
internal partial struct OpeningBase { }
internal partial struct OpeningRecord { }
internal partial struct OpeningWrappingCondition {
  internal enum Enum { }
}
internal partial struct OpenOptions { }
internal partial class OperatorResult { }
internal partial class Operators { }
internal partial struct OptionalFunctionalityNotAvailableException { }
internal partial struct OptionsHandle { }
internal partial struct OrbitCell { }
internal partial struct OrchardBlock { }
internal partial struct OrderedMapBase {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct OrielBlock { }
internal partial struct OsContainer {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct OtterGrain { }
internal partial struct OutcropBlock { }
internal partial struct OutdatedDirectlyOpenedCentralException { }
internal partial struct Outline { }
internal partial struct OutlineProxy { }
internal partial struct OverrideGraphicSettings { }
internal partial struct OwnerKey { }
internal partial struct PackedLongRecord09 { }
internal partial struct PackedLongRecord12 { }
internal partial struct PackedLongRecord14 { }
internal partial struct PackedLongRecord16 { }
internal partial struct PackedLongRecord19 { }
internal partial struct PackedLongRecord23 { }
internal partial struct PackedLongRecord24 { }
internal partial struct PackedLongRecord26 { }
internal partial struct PackedLongRecord27 { }
internal partial struct PackedLongRecord28 { }
internal partial struct PackedLongRecord29 { }
internal partial struct PackedLongRecord30 { }
internal partial struct PackedLongRecord31 { }
internal partial struct PackedLongRecord32 { }
internal partial struct PackedLongRecord33 { }
internal partial struct PackedLongRecord34 { }
internal partial struct PackedLongRecord35 { }
internal partial struct PackedLongRecord37 { }
internal partial struct PackedLongRecord39 { }
internal partial struct PackedLongRecord40 { }
internal partial struct PackedLongRecord41 { }
internal partial struct PackedLongRecord42 { }
internal partial struct PackedLongRecord43 { }
internal partial struct PackedLongRecord45 { }
internal partial struct PackedLongRecord46 { }
internal partial struct PackedRecordHolder { }
internal partial struct PacketHead { }
internal partial struct PadBlock22 { }
internal partial struct PadBlock24 { }
internal partial struct PadBlock34 { }
internal partial struct PadBlock38 { }
internal partial struct PadBlock39 { }
internal partial struct PadBlock40 { }
internal partial struct PadBlock41 { }
internal partial struct PadBlock44 { }
internal partial struct PadBlock50 { }
internal partial struct PadBlock52 { }
internal partial struct PadBlock76 { }
internal partial struct PaddedRecordEight01 { }
internal partial struct PaddedRecordEight02 { }
internal partial struct PaddedRecordEight03 { }
internal partial struct PaddedRecordEight04 { }
internal partial struct PaddedRecordEight05 { }
internal partial struct PaddedRecordEight06 { }
internal partial struct PaddedRecordEight07 { }
internal partial struct PaddedRecordEight08 { }
internal partial struct PaddedRecordEight09 { }
internal partial struct PaddedRecordEight10 { }
internal partial struct PaddedRecordEight11 { }
internal partial struct PaddedRecordEight12 { }
internal partial struct PaddedRecordEight13 { }
internal partial struct PaddedRecordEight14 { }
internal partial struct PaddedRecordEight15 { }
internal partial struct PaddedRecordEight16 { }
internal partial struct PaddedRecordEight17 { }
internal partial struct PaddedRecordEight18 { }
internal partial struct PaddedRecordEight19 { }
internal partial struct PaddedRecordEight20 { }
internal partial struct PaddedRecordEight21 { }
internal partial struct PaddedRecordEight22 { }
internal partial struct PaddedRecordEight23 { }
internal partial struct PaddedRecordEight24 { }
internal partial struct PaddedRecordEight25 { }
internal partial struct PaddedRecordEight26 { }
internal partial struct PaddedRecordEight27 { }
internal partial struct PaddedRecordEight28 { }
internal partial struct PaddedRecordEight29 { }
internal partial struct PaddedRecordEight30 { }
internal partial struct PaddedRecordEight31 { }
internal partial struct PaddedRecordEight32 { }
internal partial struct PaddedRecordEight33 { }
internal partial struct PaddedRecordEight34 { }
internal partial struct PaddedRecordEight35 { }
internal partial struct PaddedRecordEight36 { }
internal partial struct PaddedRecordEight37 { }
internal partial struct PaddedRecordEight38 { }
internal partial struct PaddedRecordEight39 { }
internal partial struct PaddedRecordEight40 { }
internal partial struct PaddedRecordEight41 { }
internal partial struct PaddedRecordEight42 { }
internal partial struct PaddedRecordEight43 { }
internal partial struct PaddedRecordEight44 { }
internal partial struct PaddedRecordEight45 { }
internal partial struct PaddedRecordEight46 { }
internal partial struct PaddedRecordEight47 { }
internal partial struct PaddedRecordEight48 { }
internal partial struct PaddedRecordEight49 { }
internal partial struct PaddedRecordEight50 { }
internal partial struct PaddedRecordEight51 { }
internal partial struct PaddedRecordEight52 { }
internal partial struct PaddedRecordEight53 { }
internal partial struct PaddedRecordEight54 { }
internal partial struct PaddedRecordEight55 { }
internal partial struct PaddedRecordEight56 { }
internal partial struct PaddedRecordEight57 { }
internal partial struct PaddedRecordEight58 { }
internal partial struct PaddedRecordEight59 { }
internal partial struct PaddedRecordEight60 { }
internal partial struct PaddedRecordEight61 { }
internal partial struct PaddedRecordEight62 { }
internal partial struct PaddedRecordEight63 { }
internal partial struct PairCursor { }
internal partial struct PairRefCursor { }
internal partial struct PanelConfiguration {
  internal enum Enum { }
}
internal partial struct PanelScheduleData { }
internal partial struct PanelSchedulePhaseLoadType {
  internal enum Enum { }
}
internal partial struct PanelScheduleSheetInstance { }
internal partial struct PanelScheduleTemplate { }
internal partial struct PanelScheduleType {
  internal enum Enum { }
}
internal partial struct PanelScheduleView { }
internal partial struct PanelTypeContainer { }
internal partial struct PanelTypeHandle { }
internal partial struct PaperSizeContainer { }
internal partial struct PaperSourceContainer { }
internal partial struct ParamBinding { }
internal partial struct ParamBindingTracking { }
internal partial struct ParamDef { }
internal partial struct ParamDefCombo { }
internal partial struct ParamDefFamType { }
internal partial struct ParamDefSubcategory { }
internal partial struct ParamElem { }
internal partial struct ParamElemExternal { }
internal partial struct ParamElemFamily { }
internal partial struct ParameterFilterElement { }
internal partial struct ParameterFilterRuleFactory { }
internal partial struct ParametersOrder {
  internal enum Enum { }
}
internal partial struct ParameterType {
  internal enum Enum { }
}
internal partial struct ParameterValue { }
internal partial struct ParameterValueHandle { }
internal partial struct ParameterValueProvider { }
internal partial struct ParamStorage { }
internal partial struct ParamTypeSpec { }
internal partial struct ParapetBlock { }
internal partial struct PartEdgeConditionOrientation {
  internal enum Enum { }
}
internal partial struct PartitionId { }
internal partial struct PartitionInterface { }
internal partial struct PartitionsSTCOptions { }
internal partial struct PartitionTableInterface { }
internal partial struct PartMaker { }
internal partial struct PartMakerMethodToDivideVolumes { }
internal partial struct PartsVisibility {
  internal enum Enum { }
}
internal partial struct PartType {
  internal enum Enum { }
}
internal partial struct Path3d { }
internal partial struct PathReinforcement { }
internal partial struct PathReinforcementType { }
internal partial struct PathReinSpanSymbol { }
internal partial struct PathType {
  internal enum Enum { }
}
internal partial struct Pattern { }
internal partial struct pb { }
internal partial struct PbHandle { }
internal partial struct PerformanceAdviser { }
internal partial struct PerformanceAdviserBridges {
  internal partial struct IPerformanceAdviserRuleBridgeCreatorConstructor { }
}
internal partial struct PerformanceAdviserRuleId { }
internal partial struct PewterKeel { }
internal partial struct PhaseFilterElem { }
internal partial struct PhaseHandle { }
internal partial struct PhaseStatusPresentation {
  internal enum Enum { }
}
internal partial struct PhotometricWebLightDistribution { }
internal partial struct Pick { }
internal partial struct PickPlusIndex { }
internal partial struct PipeConnectionIterator { }
internal partial struct PipeFittingAndAccessoryConnectorData { }
internal partial struct PipeFittingAndAccessoryData { }
internal partial struct PipeFittingAndAccessoryPressureDropData { }
internal partial struct PipeFittingAndAccessoryPressureDropItem { }
internal partial struct PipeFlowConfigurationType {
  internal enum Enum { }
}
internal partial struct PipeFlowState {
  internal enum Enum { }
}
internal partial struct PipePlumbingFixtureFlowData { }
internal partial struct PipePressureDropData { }
internal partial struct PipeScheduleIterator { }
internal partial struct PipeSegment { }
internal partial struct PipeSizeIterator { }
internal partial struct PipeSizeSettingIterator { }
internal partial struct PipeSystemType {
  internal enum Enum { }
}
internal partial struct Pivot { }
internal partial struct PivotBlock { }
internal partial struct PlacementRecord { }
internal partial struct PlanCircuit { }
internal partial struct Plane { }
internal partial struct PlaneOffset { }
internal partial struct PlaneRef { }
internal partial struct PlanTopology { }
internal partial class PlanTopologySetSupport { }
internal partial struct PlanViewDirection {
  internal enum Enum { }
}
internal partial struct PlanViewPlane {
  internal enum Enum { }
}
internal partial struct PlanViewRange { }
internal partial struct PlanViewRangeError {
  internal enum Enum { }
}
internal partial struct PlinthBlock { }
internal partial struct Plug { }
internal partial struct PointCloudColorEncoding {
  internal enum Enum { }
}
internal partial struct PointCloudColorMode {
  internal enum Enum { }
}
internal partial struct PointCloudColorSettings { }
internal partial struct PointCloudFilter { }
internal partial struct PointCloudFoundStatus {
  internal enum Enum { }
}
internal partial struct PointCloudInstance { }
internal partial struct PointCloudOverrides { }
internal partial struct PointCloudOverrideSettings { }
internal partial struct PointClouds {
  internal partial struct IPointCloudAccessBase { }
  internal partial struct IPointSetIteratorBase { }
}
internal partial struct PointCloudType { }
internal partial struct PointCollection { }
internal partial struct PointElementReference { }
internal partial struct Pointer { }
internal partial struct Pointer2 { }
internal partial struct Pointer3 { }
internal partial struct PointerSlotHolder { }
internal partial struct PointIterator { }
internal partial struct PointLightShape { }
internal partial struct PointLoad { }
internal partial struct PointLoadType { }
internal partial class PointLoadTypeSetResult { }
internal partial struct PointLocationOnCurve { }
internal partial struct PointOnCurveData { }
internal partial struct PointOnCurveElementData { }
internal partial struct PointOnCurveMeasureFrom {
  internal enum Enum { }
}
internal partial struct PointOnCurveMeasurementType {
  internal enum Enum { }
}
internal partial struct PointOnEdgeData { }
internal partial struct PointOnEdgeEdgeIntersectionData { }
internal partial struct PointOnEdgeFaceIntersectionData { }
internal partial struct PointOnFaceData { }
internal partial struct PointOnSketchData { }
internal partial struct PointRelativeToPointData { }
internal partial struct PointSnapshot { }
internal partial struct PointSpanSetHolder { }
internal partial struct Polyloop { }
internal partial struct PolymeshFacet { }
internal partial struct PolymeshTopology { }
internal partial struct PolymorphicBase { }
internal partial struct PostEventArgs { }
internal partial struct PreEventArgs { }
internal partial struct PreferredJunctionType {
  internal enum Enum { }
}
internal partial struct PresetInitialColor { }
internal partial struct PrimaryDesignOptionMemberFilter { }
internal partial struct PrimarySizeCriterion { }
internal partial struct PrinterResolution {
  internal enum Enum { }
}
internal partial struct PrintFilters { }
internal partial struct PrintParameters { }
internal partial struct PrintParametersProxy { }
internal partial class PrintParametersResult { }
internal partial struct PrintSettings { }
internal partial struct PrintSettingsTracking { }
internal partial struct PrismEdge { }
internal partial struct PrivateReferenceCount { }
internal partial struct ProfileFamilyUsage {
  internal enum Enum { }
}
internal partial struct ProfileHandle { }
internal partial struct ProfileRoof { }
internal partial struct ProgressChangedEventArgs { }
internal partial struct ProgressStage {
  internal enum Enum { }
}
internal partial struct ProjectInfo { }
internal partial struct ProjectPhase { }
internal partial struct ProjectRevision { }
internal partial struct Property { }
internal partial struct PropertyLineSegment { }
internal partial struct PropertySetElement { }
internal partial struct PropertySetLibrary { }
internal partial struct PropOverrideMode {
  internal enum Enum { }
}
internal partial class ProxyConverter { }
internal partial class ProxyCreator { }
internal partial class ProxyFactory { }
internal partial class ProxyHelpers { }
internal partial struct ProxyLink { }
internal partial struct ProxyObject { }
internal partial class ProxyUtils { }
internal partial struct Quality {
  internal enum Enum { }
}
internal partial struct QuarryBlock { }
internal partial struct QuartzHinge { }
internal partial struct QuatrefoilBlock { }
internal partial struct QueryResult { }
internal partial struct QueueSeal { }
internal partial struct QuillonBlock { }
internal partial struct QuillSocket { }
internal partial struct QuotaCell { }
internal partial struct RadialArray { }
internal partial struct RadialDim { }
internal partial struct RailExtensionStyle {
  internal enum Enum { }
}
internal partial struct RailingPlacementPosition {
  internal enum Enum { }
}
internal partial struct RailSupportJustification {
  internal enum Enum { }
}
internal partial struct RailSupportsLayout {
  internal enum Enum { }
}
internal partial struct RailTransitionOption {
  internal enum Enum { }
}
internal partial struct RailTypeDefaultJoinOption {
  internal enum Enum { }
}
internal partial struct RampartBlock { }
internal partial struct RangeRecord { }
internal partial struct RapidTrellis { }
internal partial struct RawNodeRef { }
internal partial struct RawNodeValue { }
internal partial struct RbsCurve { }
internal partial struct RbsDistributionSysType { }
internal partial struct RbsDuctCurve { }
internal partial struct RbsDuctInsulation { }
internal partial struct RbsDuctInsulationType { }
internal partial struct RbsDuctLining { }
internal partial struct RbsDuctLiningType { }
internal partial struct RbsDuctSettingsElem { }
internal partial struct RbsDuctSizes { }
internal partial struct RbsDuctSizesElem { }
internal partial struct RbsElecDemandFactorData { }
internal partial struct RbsElectricalSystem { }
internal partial struct RbsFlexCurve { }
internal partial struct RbsFlexDuctCurve { }
internal partial struct RbsFlexPipeCurve { }
internal partial struct RbsFlexPipeType { }
internal partial struct RbsFluidTemperature { }
internal partial struct RbsFluidType { }
internal partial struct RbsHvacSystem { }
internal partial struct RbsHvacSystemType { }
internal partial struct RbsInsulationLiningBase { }
internal partial struct RbsPipeConnections { }
internal partial struct RbsPipeConnectionType { }
internal partial struct RbsPipeCurve { }
internal partial struct RbsPipeInsulation { }
internal partial struct RbsPipeInsulationType { }
internal partial struct RbsPipeMaterialType { }
internal partial struct RbsPipeSchedules { }
internal partial struct RbsPipeScheduleType { }
internal partial struct RbsPipeSettingsElem { }
internal partial struct RbsPipeSizes { }
internal partial struct RbsPipeSizesElem { }
internal partial struct RbsPipeType { }
internal partial struct RbsPipingSystem { }
internal partial struct RbsPipingSystemType { }
internal partial struct RbsSection { }
internal partial struct RbsSegment { }
internal partial struct RbsSize { }
internal partial struct RbsSystem { }
internal partial struct RbsSystemEdge { }
internal partial struct RbsSystemType { }
internal partial struct RbsVoltageType { }
internal partial struct RbsWireCorrectionFactorInfo { }
internal partial struct RbsWireCurve { }
internal partial struct RbsWireInsulationType { }
internal partial struct RbsWireMaterialInfo { }
internal partial struct RbsWireMaterialType { }
internal partial struct RbsWireSizesElem { }
internal partial struct RbsWireTemperatureRatingInfo { }
internal partial struct RbsWireTemperatureRatingType { }
internal partial struct RbsWireType { }
internal partial struct Rebar { }
internal partial struct RebarBarType { }
internal partial struct RebarBendData { }
internal partial struct RebarConstrainedHandle { }
internal partial struct RebarConstrainedHandleWrapper { }
internal partial struct RebarConstraint { }
internal partial struct RebarConstraintsLengthManager { }
internal partial struct RebarConstraintsManager { }
internal partial struct RebarConstraintsManagerHandle { }
internal partial struct RebarConstraintsNative { }
internal partial struct RebarConstraintsNumberManager { }
internal partial struct RebarConstraintsSpacingManager { }
internal partial struct RebarConstraintTargetHostFaceType {
  internal enum Enum { }
}
internal partial struct RebarConstraintType {
  internal enum Enum { }
}
internal partial struct RebarDeformationType {
  internal enum Enum { }
}
internal partial struct RebarHandleType {
  internal enum Enum { }
}
internal partial struct RebarHookOrientation {
  internal enum Enum { }
}
internal partial struct RebarHookType { }
internal partial struct RebarHostData { }
internal partial struct RebarInSystem { }
internal partial struct RebarLayoutRule {
  internal enum Enum { }
}
internal partial struct RebarPresentationMode {
  internal enum Enum { }
}
internal partial struct RebarProxy { }
internal partial struct RebarRoundingManager { }
internal partial struct RebarShape { }
internal partial struct RebarShapeArcReferenceType {
  internal enum Enum { }
}
internal partial struct RebarShapeBendAngle {
  internal enum Enum { }
}
internal partial struct RebarShapeConstraint { }
internal partial struct RebarShapeConstraint180DegreeBendArcLength { }
internal partial struct RebarShapeConstraint180DegreeBendRadius { }
internal partial struct RebarShapeConstraint180DegreeDefaultBend { }
internal partial struct RebarShapeConstraintAngleFromFixedDir { }
internal partial struct RebarShapeConstraintArcLength { }
internal partial struct RebarShapeConstraintChordLength { }
internal partial struct RebarShapeConstraintCircumference { }
internal partial struct RebarShapeConstraintDiameter { }
internal partial struct RebarShapeConstraintEdgeLength { }
internal partial struct RebarShapeConstraintFixedEdgeDir { }
internal partial struct RebarShapeConstraintProjectedEdgeLength { }
internal partial struct RebarShapeConstraintRadius { }
internal partial struct RebarShapeConstraintSagittaLength { }
internal partial struct RebarShapeDefinition { }
internal partial struct RebarShapeDefinitionByArc { }
internal partial struct RebarShapeDefinitionByArcType {
  internal enum Enum { }
}
internal partial struct RebarShapeDefinitionBySegments { }
internal partial struct RebarShapeDefinitionHandle { }
internal partial struct RebarShapeEdge { }
internal partial struct RebarShapeMultiplanarDefinition { }
internal partial struct RebarShapeMultiplanarHandle { }
internal partial struct RebarShapeSegmentEndReferenceType {
  internal enum Enum { }
}
internal partial struct RebarShapeVertex { }
internal partial struct RebarShapeVertexTurn {
  internal enum Enum { }
}
internal partial struct RebarSpliceGeometryProxy { }
internal partial struct RebarStyle {
  internal enum Enum { }
}
internal partial struct RebarSystemHostInfo { }
internal partial struct RebarSystemSpanSymbol { }
internal partial struct RebarSystemSpanSymbolControl { }
internal partial struct RectangleLightShape { }
internal partial struct RectangularGridSegmentOrientation {
  internal enum Enum { }
}
internal partial struct ReelMarker { }
internal partial struct ReferenceableClass {
  internal partial struct ProxyHolder { }
}
internal partial struct ReferenceArrayHandle { }
internal partial struct ReferenceContextHandle { }
internal partial struct ReferenceCount { }
internal partial struct ReferenceHandle { }
internal partial struct ReferenceIntersector { }
internal partial struct ReferencePoint { }
internal partial struct ReferencePointHandle { }
internal partial struct ReferencePointVector { }
internal partial struct ReferenceWithContext { }
internal partial struct ReferenceWithContextSource { }
internal partial struct RefPlane { }
internal partial struct RegenerationFailedException { }
internal partial struct ReinforcementRoundingManager { }
internal partial struct ReinforcementRoundingSource {
  internal enum Enum { }
}
internal partial struct ReinforcementSettings { }
internal partial struct Relay { }
internal partial struct RelayChip { }
internal partial struct RelinquishedItems { }
internal partial struct RelinquishOptions { }
internal partial struct ReloadLatestOptions { }
internal partial struct RenderingAsset { }
internal partial struct RenderingImageExposureSettings { }
internal partial struct RenderingQualitySettings { }
internal partial struct RenderNode { }
internal partial struct RenderNodeAction {
  internal enum Enum { }
}
internal partial struct RepeaterBounds { }
internal partial struct RepeaterCoordinates { }
internal partial struct RepeatingReferenceSource { }
internal partial struct ReredosBlock { }
internal partial struct ResettableHandle { }
internal partial struct ResolutionTarget {
  internal enum Enum { }
}
internal partial struct ResourceVersionStatus {
  internal enum Enum { }
}
internal partial struct ReturnedBufferHolder { }
internal partial struct RevisionCloud { }
internal partial struct RevisionNumbering {
  internal enum Enum { }
}
internal partial struct RevisionNumberType {
  internal enum Enum { }
}
internal partial class Revisionsapi { }
internal partial struct RevisionSettings { }
internal partial struct RevisionVisibility {
  internal enum Enum { }
}
internal partial struct RevitApplication { }
internal partial struct RevitEventArgs { }
internal partial struct RevitLinkOperations { }
internal partial struct RevitLinkOptions { }
internal partial struct RevitServerCollaborationNotAvailableNativeException { }
internal partial struct RevitServerCommunicationNativeException { }
internal partial struct RevitServerInternalNativeException { }
internal partial struct RevitServerModelAlreadyExistsNativeException { }
internal partial struct RevitServerModelContentionNativeException { }
internal partial struct RevitServerModelNameBreaksConventionNativeException { }
internal partial struct RevitServerNativeException { }
internal partial struct RevitServerUnauthenticatedUserNativeException { }
internal partial struct RevitServerUnauthorizedNativeException { }
internal partial class RevitServicesBaseInterface { }
internal partial class RevitServicesGlobalInterface { }
internal partial struct RevolutionElem { }
internal partial struct RigidLinksOptions {
  internal enum Enum { }
}
internal partial struct RiseDropSymbol {
  internal enum Enum { }
}
internal partial struct RiverNode { }
internal partial struct rj { }
internal partial struct Roof { }
internal partial struct RoofAttributes { }
internal partial struct RoofAttributesBase { }
internal partial struct RoofBase { }
internal partial struct RoomBoundarySegment { }
internal partial struct RoomElem { }
internal partial struct RoomFilter { }
internal partial struct RoomHVACDesignData {
  internal enum BaseLoadOn { kNoOfBaseLoadOnMethods, kUseActual, kUseCalculated, kUseDefault, kUseEntered }
}
internal partial struct RoomTag { }
internal partial struct RoomTagFilter { }
internal partial struct RotundaBlock { }
internal partial struct RouteCode { }
internal partial struct RoutingCondition { }
internal partial struct RoutingConditions { }
internal partial struct RoutingCriterionBase { }
internal partial struct RoutingCriterionNative { }
internal partial struct RoutingPreferenceErrorLevel {
  internal enum Enum { }
}
internal partial struct RoutingPreferenceManager { }
internal partial struct RoutingPreferenceRule { }
internal partial struct RoutingPreferenceRuleGroupType {
  internal enum Enum { }
}
internal partial class RuntimeApplication { }
internal partial struct RvtLinkConversionData { }
internal partial struct RvtLinkInstance { }
internal partial struct RvtLinkSymbol { }
internal partial struct SATExportOptions { }
internal partial struct SATImportOptions { }
internal partial struct SaveAsOptions { }
internal partial struct SaveAsOptionsHandle { }
internal partial struct SaveModifiedLinksOptions {
  internal enum Enum { }
}
internal partial struct SaveOptions { }
internal partial struct SByteLessComparer { }
internal partial struct ScaleFactor { }
internal partial struct SchedulableField { }
internal partial struct SchedulableFieldHandle { }
internal partial struct SchedulableFieldHolder { }
internal partial struct ScheduleField { }
internal partial struct ScheduleFieldId { }
internal partial struct ScheduleFieldProxy { }
internal partial struct ScheduleFieldType {
  internal enum Enum { }
}
internal partial struct ScheduleFilter { }
internal partial struct ScheduleFilterHandle { }
internal partial struct ScheduleFilterType {
  internal enum Enum { }
}
internal partial struct ScheduleHeadingOrientation {
  internal enum Enum { }
}
internal partial struct ScheduleHorizontalAlignment {
  internal enum Enum { }
}
internal partial struct ScheduleInstance { }
internal partial struct ScheduleRefHolder { }
internal partial struct ScheduleRefHolderB { }
internal partial struct ScheduleRefHolderC { }
internal partial struct ScheduleSchema { }
internal partial struct ScheduleSortGroupField { }
internal partial struct ScheduleSortGroupHandle { }
internal partial struct ScheduleSortOrder {
  internal enum Enum { }
}
internal partial struct SchemaBuilderHandle { }
internal partial struct SchemaProxy { }
internal partial struct SconceBlock { }
internal partial struct Section { }
internal partial struct SectionType {
  internal enum Enum { }
}
internal partial struct SegInPlaneRef { }
internal partial struct SelectionFilterAction {
  internal enum Enum { }
}
internal partial struct SelectionFilterElement { }
internal partial struct Sentinel { }
internal partial struct ServerChangeCause {
  internal enum Enum { }
}
internal partial struct ServerPath { }
internal partial struct SetBase {
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct SextantBlock { }
internal partial struct ShackleBlock { }
internal partial struct ShaftOpening { }
internal partial struct ShardIndex { }
internal partial class SharedMemorySubscriberResult { }
internal partial struct SharedParameterApplicableRule { }
internal partial struct ShellLayerType {
  internal enum Enum { }
}
internal partial struct ShortLessComparer { }
internal partial struct ShowHiddenLinesValues {
  internal enum Enum { }
}
internal partial struct Sigil { }
internal partial struct SingleServerService { }
internal partial struct SiteSubRegion { }
internal partial struct SiteSurface { }
internal partial struct SizedBlock16_02 { }
internal partial struct SizedBlock16_03 { }
internal partial struct SizedBlock16_04 { }
internal partial struct SizedBlock16_06 { }
internal partial struct SizedBlock16_07 { }
internal partial struct SizedBlock16_08 { }
internal partial struct SizedBlock16_13 { }
internal partial struct SizedBlock16_14 { }
internal partial struct SizedBlock16_15 { }
internal partial struct SizedBlock16_17 { }
internal partial struct SizedBlock16_18 { }
internal partial struct SizedBlock16_20 { }
internal partial struct SizedBlock16_21 { }
internal partial struct SizedBlock16_24 { }
internal partial struct SizedBlock16_25 { }
internal partial struct SizedBlock16_28 { }
internal partial struct SizedBlock16_29 { }
internal partial struct SizedBlock16_31 { }
internal partial struct SizedBlock16_33 { }
internal partial struct SizedBlock16_34 { }
internal partial struct SizedBlock16_35 { }
internal partial struct SizedBlock16_36 { }
internal partial struct SizedBlock16_37 { }
internal partial struct SizedBlock16_39 { }
internal partial struct SizedBlock16_40 { }
internal partial struct SizedBlock16_41 { }
internal partial struct SizedBlock16_42 { }
internal partial struct SizeListAltHandle { }
internal partial struct Sketch { }
internal partial struct SketchBase { }
internal partial struct SketchPlane { }
internal partial struct SKPImportOptions { }
internal partial struct SkyBackgroundSettings { }
internal partial struct SlogData {
  internal partial struct SessionID { }
}
internal partial struct SluiceBlock { }
internal partial struct Socket { }
internal partial struct SolidCurveIntersection { }
internal partial struct SolidCurveIntersectionMode {
  internal enum Enum { }
}
internal partial struct SolidCurveIntersectionOptions { }
internal partial struct SolidGeometry {
  internal enum Enum { }
}
internal partial struct SolidOptions { }
internal partial struct SolidOrShellTessellationControls { }
internal partial class SolidUtils { }
internal partial struct SortingOrder {
  internal enum Enum { }
}
internal partial struct SpaceFilter { }
internal partial struct SpaceHandle { }
internal partial struct SpaceKey { }
internal partial struct SpaceTagFilter { }
internal partial struct SpaceType {
  internal enum Enum { }
}
internal partial struct SpacingRuleJustification {
  internal enum Enum { }
}
internal partial struct SpacingRuleLayout {
  internal enum Enum { }
}
internal partial struct SpatialBoundaryOptionsHandle { }
internal partial struct SpatialBoundarySubfaceHandle { }
internal partial struct SpatialElementBoundaryLocation {
  internal enum Enum { }
}
internal partial struct SpatialElementBoundaryOptions { }
internal partial struct SpatialElementBoundarySubface { }
internal partial struct SpatialElementCalculationLocation { }
internal partial struct SpatialElementCalculationPoint { }
internal partial struct SpatialElementFromToCalculationPoints { }
internal partial struct SpatialElementGeometryCalculator { }
internal partial struct SpatialElementGeometryResults { }
internal partial struct SpatialFieldManager { }
internal partial struct SpatialFieldPrimitiveHideMode {
  internal enum Enum { }
}
internal partial struct SpecialType {
  internal enum Enum { }
}
internal partial struct SphericalLightDistribution { }
internal partial struct SpindleBlock { }
internal partial struct Spool { }
internal partial struct SpoolSpan { }
internal partial struct SpotElevation { }
internal partial struct SpotElevationStyle { }
internal partial struct SpotLightDistribution { }
internal partial struct StairsComponentLogicJoinEndType {
  internal enum Enum { }
}
internal partial struct StairsConstructionMethod {
  internal enum Enum { }
}
internal partial struct StairsEditScope { }
internal partial struct StairsElement { }
internal partial struct StairsGeomUnjoinedEndCutStyle {
  internal enum Enum { }
}
internal partial struct StairsLanding { }
internal partial struct StairsLandingType { }
internal partial struct StairsLogicJoin { }
internal partial struct StairsNosingPlacement {
  internal enum Enum { }
}
internal partial struct StairsNumberSystemReferenceOption {
  internal enum Enum { }
}
internal partial struct StairsPathDirection {
  internal enum Enum { }
}
internal partial struct StairsPathElement { }
internal partial struct StairsPathType { }
internal partial struct StairsRiserToTreadConnection {
  internal enum Enum { }
}
internal partial struct StairsRun { }
internal partial struct StairsRunLocationPathJustification {
  internal enum Enum { }
}
internal partial struct StairsRunType { }
internal partial struct StairsType { }
internal partial struct StairsUndersideSurfaceType {
  internal enum Enum { }
}
internal partial struct std70 {
  internal partial struct CurveByPointsIterator { }
  internal partial struct ReferencePointIterator { }
}
internal partial struct StdLvsList {
  internal partial struct _Node { }
}
internal partial struct StdLyhPointer { }
internal partial struct StdLymPointer { }
internal partial struct StickElementExtension {
  internal enum Enum { }
}
internal partial struct StickElementProjectionY {
  internal enum Enum { }
}
internal partial struct StickElementProjectionZ {
  internal enum Enum { }
}
internal partial struct StirrupTieAttachmentType {
  internal enum Enum { }
}
internal partial struct StripeCount { }
internal partial struct StructDeckEmbeddingType {
  internal enum Enum { }
}
internal partial struct StructuralAsset { }
internal partial struct StructuralAssetClass {
  internal enum Enum { }
}
internal partial struct StructuralAssetNative { }
internal partial struct StructuralBehavior {
  internal enum Enum { }
}
internal partial struct StructuralConnectionApplyTo {
  internal enum Enum { }
}
internal partial struct StructuralConnectionType { }
internal partial struct StructuralFramingAnalyticalModelGStep { }
internal partial struct StructuralInstanceUsage {
  internal enum Enum { }
}
internal partial struct StructuralInstanceUsageFilter { }
internal partial struct StructuralMaterialType {
  internal enum Enum { }
}
internal partial struct StructuralMaterialTypeFilter { }
internal partial struct StructuralSection { }
internal partial struct StructuralSectionCParallelFlange { }
internal partial struct StructuralSectionCSlopedFlange { }
internal partial struct StructuralSectionHotRolled { }
internal partial struct StructuralSectionIParallelFlange { }
internal partial struct StructuralSectionISlopedFlange { }
internal partial struct StructuralSectionISplitParallelFlange { }
internal partial struct StructuralSectionISplitSlopedFlange { }
internal partial struct StructuralSectionIWelded { }
internal partial struct StructuralSectionIWideFlange { }
internal partial struct StructuralSectionLAngle { }
internal partial struct StructuralSectionPipeStandard { }
internal partial struct StructuralSectionRectangleHSS { }
internal partial struct StructuralSectionRectangleParameterized { }
internal partial struct StructuralSectionRectangular { }
internal partial struct StructuralSectionRectangularBar { }
internal partial struct StructuralSectionRound { }
internal partial struct StructuralSectionRoundBar { }
internal partial struct StructuralSectionRoundHSS { }
internal partial struct StructuralSectionShape {
  internal enum Enum { }
}
internal partial struct StructuralSectionsServiceData { }
internal partial struct StructuralSectionStructuralTees { }
internal partial struct StructuralSettings { }
internal partial struct StructuralType {
  internal enum Enum { }
}
internal partial struct StructuralWallUsage {
  internal enum Enum { }
}
internal partial struct StructuralWallUsageFilter { }
internal partial struct StyleSettings { }
internal partial struct SubfaceType {
  internal enum Enum { }
}
internal partial struct SubTransaction { }
internal partial struct SunAndShadowSettings { }
internal partial struct SunAndShadowType {
  internal enum Enum { }
}
internal partial struct SunStudyTimeInterval {
  internal enum Enum { }
}
internal partial struct Surface { }
internal partial struct SurfaceElementExtension {
  internal enum Enum { }
}
internal partial struct SurfaceElementProjectionZ {
  internal enum Enum { }
}
internal partial struct SWallRectOpening { }
internal partial struct SweepElem { }
internal partial struct SweepHost { }
internal partial struct SweepHostAttr { }
internal partial struct SweptBlendElem { }
internal partial struct SymbolicCurve { }
internal partial struct SymbolicCurvePtr { }
internal partial struct SymbolIdMgr { }
internal partial struct SymbolPredicate { }
internal partial struct SymbolPredicateHolder { }
internal partial struct SynchronizeWithCentralOptions { }
internal partial struct SysMullionFamSym { }
internal partial struct SysPanelFamSym { }
internal partial struct SystemCalculationLevel {
  internal enum Enum { }
}
internal partial struct SystemClassification {
  internal enum Enum { }
}
internal partial struct TableCellCalculatedValueData { }
internal partial struct TableCellCombinedParameterData { }
internal partial struct TableCellStyle { }
internal partial struct TableCellStyleHelper { }
internal partial struct TableData { }
internal partial struct TableMergedCell { }
internal partial struct TableSectionData { }
internal partial struct TableView { }
internal partial struct TagOrientation {
  internal enum Enum { }
}
internal partial struct tagVARIANT { }
internal partial struct TallyBranch { }
internal partial struct TandemBlock { }
internal partial struct TargetRebarConstraintType {
  internal enum Enum { }
}
internal partial struct TarnBlock { }
internal partial struct TemperatureRatingKey { }
internal partial struct TemperatureRatingTypeHandle { }
internal partial struct TemporaryViewMode {
  internal enum Enum { }
}
internal partial struct TessellatedBuildIssue { }
internal partial struct TessellatedFace { }
internal partial struct TessellatedShapeBuilder { }
internal partial struct TessellatedShapeBuilderFallback {
  internal enum Enum { }
}
internal partial struct TessellatedShapeBuilderOutcome {
  internal enum Enum { }
}
internal partial struct TessellatedShapeBuilderResult { }
internal partial struct TessellatedShapeBuilderTarget {
  internal enum Enum { }
}
internal partial struct Text3dAttrSymbol { }
internal partial struct Text3dElem { }
internal partial struct TextElement { }
internal partial struct TextElementAttributes { }
internal partial struct TextNote { }
internal partial struct TextNoteAttributes { }
internal partial struct TextOrientation {
  internal enum Enum { }
}
internal partial struct TextTreatment {
  internal enum Enum { }
}
internal partial struct ThermalAsset { }
internal partial struct ThermalAssetNative { }
internal partial struct ThermalMaterialType {
  internal enum Enum { }
}
internal partial struct ThistleCore { }
internal partial struct ThreadSafeReferenceCount { }
internal partial struct Ticket { }
internal partial struct TilePattern { }
internal partial struct TilePatternType { }
internal partial struct TimerKey { }
internal partial struct Tine { }
internal partial struct ToggleBlock { }
internal partial struct Token { }
internal partial struct TopographyEditScope { }
internal partial struct TopRail { }
internal partial struct TopRailType { }
internal partial struct Transaction { }
internal partial struct TransactionGroup { }
internal partial struct TransactionStatus {
  internal enum Enum { }
}
internal partial struct TransactWithCentralOptions { }
internal partial struct TranseomBlock { }
internal partial struct Transform { }
internal partial struct TransformAPIUtils { }
internal partial struct TransientGRepKeeper { }
internal partial struct TransmissionData { }
internal partial struct TransmittedModelException { }
internal partial struct TreeNodeAllocator {
  internal partial struct AllocationInfo { }
}
internal partial struct TrestleBlock { }
internal partial struct TriangleInShellComponent { }
internal partial struct TriangulatedShellComponent { }
internal partial struct TriangulatedSolidOrShell { }
internal partial struct TriangulationInterface { }
internal partial struct TriangulationInterfaceForTriangulatedShellComponent { }
internal partial struct TriangulationInterfaceForTriangulatedSolidOrShell { }
internal partial struct TriOrQuadFacet { }
internal partial struct TriOrQuadFacetHolder { }
internal partial struct TrussChordLocation {
  internal enum Enum { }
}
internal partial struct TrussElement { }
internal partial struct UmbraBlock { }
internal partial struct UncheckedReferenceCount { }
internal partial struct UndefinedSerializerType { }
internal partial struct UnderpassBlock { }
internal partial struct UndoCommitPhaseCore { }
internal partial struct UndoOperation {
  internal enum Enum { }
}
internal partial struct UnitGroup {
  internal enum Enum { }
}
internal partial struct UnitsElem { }
internal partial struct UnitSymbolType {
  internal enum Enum { }
}
internal partial struct UnitSystem {
  internal enum Enum { }
}
internal partial struct UnitType {
  internal enum Enum { }
}
internal partial class UnsafeNativeMethods { }
internal partial struct UpdaterData { }
internal partial struct UpdaterId { }
internal partial struct UpdaterInfo { }
internal partial struct UpdaterRegistry { }
internal partial struct UplandBlock { }
internal partial struct UprightsBlock { }
internal partial class Utils { }
internal partial class Utils_Result { }
internal partial struct UV { }
internal partial struct UVGridlineType {
  internal enum Enum { }
}
internal partial struct UVInitGarbage { }
internal partial struct ValeBlock { }
internal partial class ValteVio { }
internal partial class ValteVioCppCli { }
internal partial struct ValteVioEventArgs { }
internal partial struct ValteVioEventStatus {
  internal enum Enum { }
}
internal partial class ValteVioMarshal { }
internal partial class ValteVioNative { }
internal partial class ValteVioNativeUnsafeMethods { }
internal partial class ValteVioPINVOKE { }
internal partial struct ValteVioPostDocEventArgs { }
internal partial struct ValteVioPostEventArgs { }
internal partial class ValteVioPostStartup { }
internal partial struct ValteVioPreDocEventArgs { }
internal partial struct ValteVioPreEventArgs { }
internal partial class ValteVioPreviewCpp { }
internal partial class ValteVioPreviewSettings { }
internal partial struct ValteVioSingleEventArgs { }
internal partial struct ValueAtPoint { }
internal partial struct ValueAtPointBase { }
internal partial struct ValueParsingOptions { }
internal partial struct VarSketch { }
internal partial struct Vault { }
internal partial struct VaultShade { }
internal partial struct VectorAtPoint { }
internal partial struct VelvetHook { }
internal partial struct VertexIndexPairHandle { }
internal partial struct VertexPair { }
internal partial struct VerticalAlignmentStyle {
  internal enum Enum { }
}
internal partial struct VesselBlock { }
internal partial struct VestibuleBlock { }
internal partial struct ViewCropRegionShapeManager { }
internal partial struct ViewDetailLevel {
  internal enum Enum { }
}
internal partial struct ViewDiscipline {
  internal enum Enum { }
}
internal partial struct ViewDisplayBackground { }
internal partial struct ViewDisplayBackgroundImageFlags {
  internal enum Enum { }
}
internal partial struct ViewDisplayBackgroundType {
  internal enum Enum { }
}
internal partial struct ViewDisplayModel { }
internal partial struct ViewDisplaySketchyLines { }
internal partial struct ViewDuplicateOption {
  internal enum Enum { }
}
internal partial struct ViewFamily {
  internal enum Enum { }
}
internal partial struct ViewHandle { }
internal partial struct ViewNode { }
internal partial struct ViewOrientation3D { }
internal partial struct Viewport { }
internal partial struct ViewportRotation {
  internal enum Enum { }
}
internal partial struct ViewPrintedEventArgs { }
internal partial struct ViewPrintingEventArgs { }
internal partial struct ViewScheduleExportOptions { }
internal partial struct ViewShapeBuilder { }
internal partial struct ViewSheetSet { }
internal partial class ViewSheetSetsSupport { }
internal partial struct VoltageKey { }
internal partial struct VoltageTypeHandle { }
internal partial struct VoltageTypeList { }
internal partial struct VoltageTypeSetNative {
  internal partial struct iterator { }
}
internal partial struct vw { }
internal partial struct VWall { }
internal partial struct VWallAnalyticalGeometryGStep { }
internal partial struct WallLocationLine {
  internal enum Enum { }
}
internal partial struct WallSweep { }
internal partial struct WallSweepInfo { }
internal partial struct WallSweepType {
  internal enum Enum { }
}
internal partial struct WallType { }
internal partial class weak { }
internal partial struct WeirBlock { }
internal partial struct Wick { }
internal partial struct WicketBlock { }
internal partial struct WinchBlock { }
internal partial struct WireConduitTypeHandle { }
internal partial struct WireDistributionDirection {
  internal enum Enum { }
}
internal partial struct WireHandle { }
internal partial struct WireMaterialTypeHandle { }
internal partial struct WireSizeHandle { }
internal partial struct WireSizeItem { }
internal partial struct WireSizeKey { }
internal partial struct WireSizeList { }
internal partial struct WireSizeSetNative {
  internal partial struct iterator { }
}
internal partial struct WireTypeHandle { }
internal partial struct WiringType {
  internal enum Enum { }
}
internal partial struct WithFill { }
internal partial struct WorksetConfiguration { }
internal partial struct WorksetConfigurationPtr { }
internal partial struct WorksetFilter { }
internal partial struct WorksetKind {
  internal enum Enum { }
}
internal partial struct WorksetKindFilter { }
internal partial struct WorksetPreview { }
internal partial struct WorksetVisibility {
  internal enum Enum { }
}
internal partial struct WorksetVisibilitySettingsElem { }
internal partial struct WorksharingDisplayMode {
  internal enum Enum { }
}
internal partial struct WorksharingSaveAsOptions { }
internal partial struct WorksharingTooltipInfo { }
internal partial struct WorksharingUtils { }
internal partial struct WorksharingViewModeGraphicSettings { }
internal partial struct WorksharingViewModeSettings { }
internal partial struct WPoint { }
internal partial class Wrapper_Result { }
internal partial struct WrongUserException { }
internal partial struct WvHandle { }
internal partial struct XenolithBlock { }
internal partial struct XYZ { }
internal partial struct XYZInitGarbage { }
internal partial struct YardarmBlock { }
internal partial struct YawlBlock { }
internal partial struct YokeBlock { }
internal partial struct ZenithBlock { }
internal partial struct ZephyrBlock { }
internal partial struct ZephyrShim { }
internal partial struct ZigzagBlock { }
internal partial struct ZoneElement { }
internal partial struct ZoomFitType {
  internal enum Enum { }
}
namespace APIUtility {
  internal partial struct GFilterTestDataTransformer { }
}
namespace ATL {
  internal partial struct CAtlReleaseManagedClassFactories { }
  internal partial struct CComBSTR { }
  internal partial struct CComCriticalSection { }
  internal partial struct CComVariant { }
  internal partial struct CFileTimeSpan { }
  internal partial struct CHandle { }
  internal partial struct IAtlStringMgr { }
}
namespace Autodesk.Revit {
  internal partial class DBExports { }
  internal partial class Disposable { }
  internal partial class RevitWrapper { }
  internal partial class SWIGTYPE_p_AnalyticalModelSketchComponent { }
  internal partial class SWIGTYPE_p_AnalyticalModelSupport { }
  internal partial class SWIGTYPE_p_FailureDefinitionRegistry { }
  internal partial class SWIGTYPE_p_IFailuresProcessor { }
  internal partial class SWIGTYPE_p_NativeBlock0123 { }
  internal partial class SWIGTYPE_p_NativeStruct02 { }
  internal partial class SWIGTYPE_p_NativeStruct03 { }
  internal partial class SWIGTYPE_p_NativeStruct04 { }
  internal partial class SWIGTYPE_p_NativeStruct56 { }
  internal partial class SWIGTYPE_p_ProxyLink { }
}
namespace Autodesk.Revit.ApplicationServices {
  public partial class Application { }
}
namespace Autodesk.Revit.Attributes {
  internal partial class IRebarInterfaceNativeWrapper { }
}
namespace Autodesk.Revit.DB {
  internal partial class ATFImportOptions { }
  internal partial class ExternalUtils { }
  internal partial class IAlignmentServerNativeWrapper { }
  internal partial class IAnalyticalCurrentCalculationServerNativeWrapper { }
  internal partial interface IATFGeometrySerializationIdConverterBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IATFGeometrySerializationIdConverterNativeWrapper { }
  internal partial interface IATFTranslationServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IATFTranslationServerNativeWrapper { }
  internal partial interface IAXMImporterServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IAXMImporterServerNativeWrapper { }
  internal partial interface IBackgroundProcessTaskCallbackDispatcherBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IBackgroundProcessTaskCallbackDispatcherNativeWrapper { }
  internal partial interface IBackgroundProcessTaskExecutorBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IBackgroundProcessTaskExecutorNativeWrapper { }
  internal partial interface IBackgroundProcessTaskServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IBackgroundProcessTaskServerNativeWrapper { }
  internal partial class ICloudExternalServerNativeWrapper { }
  internal partial class IConnectionTypeChangedServerNativeWrapper { }
  internal partial interface IConnectorBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class ICustomFieldPropertiesServer { }
  internal partial class ICustomFieldServerNativeWrapper { }
  internal partial interface IDuplicateTypeNamesHandlerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IElementComparerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IExportContextBaseBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IExportContextBaseNativeWrapper { }
  internal partial interface IExternalServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IExternalServiceBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IFailuresPreprocessorBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IFailuresProcessorBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IFCAPIProductWrapperWeakPtr { }
  internal partial interface IGetLocalPathForOpenCallbackBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IIFCConfigurationUpgradeServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IIFCConfigurationUpgradeServerNativeWrapper { }
  internal partial interface IManagedBridgeCreator { }
  internal partial interface IModelAccessValidationServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IModelAccessValidationServerNativeWrapper { }
  internal partial interface IModelExportContextBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IModelExportContextNativeWrapper { }
  internal partial interface IModelExportContextWithSolidBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IModelExportContextWithSolidNativeWrapper { }
  internal partial interface IMultiServerServiceBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IMultiServerServiceDirectExecutionBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IMultiServerServiceDirectExecutionNativeWrapper { }
  internal partial interface INavisworksExporterBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class InterfaceBridgeCreator { }
  internal partial class InterfaceManagedWrapperCreator { }
  internal partial interface IOnLocalLinkSharedCoordinatesSavedCallbackBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IParamDefExternalButtonValueProviderBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IPDFParametersProviderBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IPDFParametersProviderNativeWrapper { }
  internal partial interface IPerformanceAdviserRuleBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial interface IPhotoRenderContextBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IPhotoRenderContextNativeWrapper { }
  internal partial interface ISingleServerServiceBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class ISiteInsertServerNativeWrapper { }
  internal partial interface IUpdaterBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class MapOfManagedWrapperCreators { }
  internal partial class NativeCcwPointer { }
  internal partial class NativeObjectHandle { }
  public partial class PolymeshFacet { }
}
namespace Autodesk.Revit.DB.Analysis {
  internal partial class IPathOfTravelCalculationServerNativeWrapper { }
}
namespace Autodesk.Revit.DB.Exceptions {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.DB.Exceptions.ExceptionManager {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.DB.ExternalService {
  internal partial interface IExternalDataBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class ILoadGeolocationServerNativeWrapper { }
}
namespace Autodesk.Revit.DB.GeneratedApiTypes {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.DB.Geolocation {
  internal partial interface ILoadGeolocationServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
}
namespace Autodesk.Revit.DB.Geolocation.Services {
  internal partial interface ICreateGeolocationServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class ICreateGeolocationServerNativeWrapper { }
  internal partial class IGeolocationServerNativeWrapper { }
}
namespace Autodesk.Revit.DB.Internal {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.DB.PointClouds {
  internal partial class IPointCloudAccessBridgeCreator { }
  internal partial class IPointCloudEngineBridgeCreator { }
  internal partial class IPointSetIteratorBridgeCreator { }
}
namespace Autodesk.Revit.DB.Structure {
  internal partial interface IAnalyticalAutomationCallbackBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IAnalyticalAutomationCallbackNativeWrapper { }
  internal partial interface IMemberForcesServerBase : global::Autodesk.Revit.DB.ProxyInterfaceBase { }
  internal partial class IMemberForcesServerNativeWrapper { }
}
namespace Autodesk.Revit.DB.Structure.Analytical {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.DB.Structure.StructuralSections.ConcreteReinforcement.Rebar {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.DB.Symbology {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.Exceptions.ExceptionManager {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.ExecutionControl {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.ExtensionAPI {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.ExternalService {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.Interfaces {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.LookupTables {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.SpecTypes {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.UI.Events {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.UI.Selection {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Revit.Utility.Code {
  internal static partial class NamespaceMarker { }
}
namespace Autodesk.Utilities.Fnd {
  internal static partial class NamespaceMarker { }
}
namespace b {
  internal partial class ThisModule { }
}
namespace CppAPIRevit {
  internal static partial class NamespaceMarker { }
}
namespace dll_00015730 {
  internal static partial class NamespaceMarker { }
}
namespace DotNetKeeperStub {
  internal static partial class NamespaceMarker { }
}
namespace Native {
  internal partial struct afp { }
  internal partial struct AjnRecord { }
  internal partial struct AnnotationSymbolTypeContainer { }
  internal partial struct apd { }
  internal partial struct apw { }
  internal partial struct apx { }
  internal partial struct apy { }
  internal partial struct apz { }
  internal partial struct aro { }
  internal partial struct arz { }
  internal partial struct awp { }
  internal partial struct AzimuthHandle { }
  internal partial struct bcj { }
  internal partial struct BeamSystemTypeContainer { }
  internal partial struct BufferAllocator { }
  internal partial struct BymHandle { }
  internal partial struct BzpHandle { }
  internal partial struct bzv { }
  internal partial struct bzw { }
  internal partial struct bzx { }
  internal partial struct cau { }
  internal partial struct cmp { }
  internal partial struct CmsHandle { }
  internal partial struct CmtHandle { }
  internal partial struct CmuHandle { }
  internal partial struct col { }
  internal partial struct ContainerSwapHandle { }
  internal partial struct ContFootingTypeContainer { }
  internal partial struct CpnHandle { }
  internal partial struct CpoHandle { }
  internal partial struct cpw { }
  internal partial struct cqb { }
  internal partial struct cqc { }
  internal partial struct cqh { }
  internal partial struct cqi { }
  internal partial struct cqn { }
  internal partial struct CurtainSystemTypeContainer { }
  internal partial struct ddn { }
  internal partial struct ddo { }
  internal partial struct ddp { }
  internal partial struct ddq { }
  internal partial struct ddr { }
  internal partial struct dds { }
  internal partial struct ddt { }
  internal partial struct ddu { }
  internal partial struct ddv { }
  internal partial struct ddw { }
  internal partial struct ddx { }
  internal partial struct ddy { }
  internal partial struct ddz { }
  internal partial struct dea { }
  internal partial struct deb { }
  internal partial struct dec { }
  internal partial struct ded { }
  internal partial struct dee { }
  internal partial struct def { }
  internal partial struct deg { }
  internal partial struct deh { }
  internal partial struct dei { }
  internal partial struct dej { }
  internal partial struct dek { }
  internal partial struct del { }
  internal partial struct dem { }
  internal partial struct den { }
  internal partial struct deo { }
  internal partial struct dep { }
  internal partial struct deq { }
  internal partial struct der { }
  internal partial struct des { }
  internal partial struct det { }
  internal partial struct deu { }
  internal partial struct dev { }
  internal partial struct dew { }
  internal partial struct dex { }
  internal partial struct dez { }
  internal partial struct dfa { }
  internal partial struct dfb { }
  internal partial struct dfd { }
  internal partial struct dfe { }
  internal partial struct dff { }
  internal partial struct dfg { }
  internal partial struct dfh { }
  internal partial struct dfi { }
  internal partial struct dfj { }
  internal partial struct dfk { }
  internal partial struct dfl { }
  internal partial struct dfm { }
  internal partial struct dfn { }
  internal partial struct dfo { }
  internal partial struct dfp { }
  internal partial struct dfq { }
  internal partial struct DimensionTypeContainer { }
  internal partial struct DwcHandle { }
  internal partial struct FfHandle { }
  internal partial struct fr { }
  internal partial struct FuHandle { }
  internal partial struct fv { }
  internal partial struct gdk { }
  internal partial struct gno { }
  internal partial struct Handle { }
  internal partial struct Handle2 { }
  internal partial struct Handle3 { }
  internal partial struct Handle4 { }
  internal partial struct hge { }
  internal partial struct hgj { }
  internal partial struct hmn { }
  internal partial struct hnd {
    internal partial struct const_iterator { }
    internal partial struct iterator_base { }
  }
  internal partial struct jip { }
  internal partial struct jiq { }
  internal partial struct jkd { }
  internal partial struct jkg { }
  internal partial struct jkj { }
  internal partial struct jkm { }
  internal partial struct jlp { }
  internal partial struct LinkNodeRecord { }
  internal partial struct lxj { }
  internal partial struct lxk { }
  internal partial struct MullionTypeContainer { }
  internal partial struct NativeAcorn { }
  internal partial struct NativeAmber { }
  internal partial struct NativeBlock01 { }
  internal partial struct NativeBlock02 { }
  internal partial struct NativeBlock03 { }
  internal partial struct NativeBlock034 { }
  internal partial struct NativeBlock036 { }
  internal partial struct NativeBlock039 { }
  internal partial struct NativeBlock04 { }
  internal partial struct NativeBlock05 { }
  internal partial struct NativeBlock058 { }
  internal partial struct NativeBlock059 { }
  internal partial struct NativeBlock06 { }
  internal partial struct NativeBlock060 { }
  internal partial struct NativeBlock061 { }
  internal partial struct NativeBlock062 { }
  internal partial struct NativeBlock063 { }
  internal partial struct NativeBlock064 { }
  internal partial struct NativeBlock065 { }
  internal partial struct NativeBlock066 { }
  internal partial struct NativeBlock067 { }
  internal partial struct NativeBlock068 { }
  internal partial struct NativeBlock069 { }
  internal partial struct NativeBlock07 { }
  internal partial struct NativeBlock070 { }
  internal partial struct NativeBlock071 { }
  internal partial struct NativeBlock072 { }
  internal partial struct NativeBlock073 { }
  internal partial struct NativeBlock074 { }
  internal partial struct NativeBlock075 { }
  internal partial struct NativeBlock076 { }
  internal partial struct NativeBlock077 { }
  internal partial struct NativeBlock078 { }
  internal partial struct NativeBlock079 { }
  internal partial struct NativeBlock08 { }
  internal partial struct NativeBlock080 { }
  internal partial struct NativeBlock081 { }
  internal partial struct NativeBlock082 { }
  internal partial struct NativeBlock083 { }
  internal partial struct NativeBlock084 { }
  internal partial struct NativeBlock085 { }
  internal partial struct NativeBlock086 { }
  internal partial struct NativeBlock087 { }
  internal partial struct NativeBlock088 { }
  internal partial struct NativeBlock089 { }
  internal partial struct NativeBlock09 { }
  internal partial struct NativeBlock090 { }
  internal partial struct NativeBlock091 { }
  internal partial struct NativeBlock092 { }
  internal partial struct NativeBlock093 { }
  internal partial struct NativeBlock094 { }
  internal partial struct NativeBlock095 { }
  internal partial struct NativeBlock096 { }
  internal partial struct NativeBlock097 { }
  internal partial struct NativeBlock098 { }
  internal partial struct NativeBlock099 { }
  internal partial struct NativeBlock10 { }
  internal partial struct NativeBlock100 { }
  internal partial struct NativeBlock101 { }
  internal partial struct NativeBlock102 { }
  internal partial struct NativeBlock103 { }
  internal partial struct NativeBlock104 { }
  internal partial struct NativeBlock105 { }
  internal partial struct NativeBlock106 { }
  internal partial struct NativeBlock107 { }
  internal partial struct NativeBlock108 { }
  internal partial struct NativeBlock109 { }
  internal partial struct NativeBlock11 { }
  internal partial struct NativeBlock110 { }
  internal partial struct NativeBlock111 { }
  internal partial struct NativeBlock112 { }
  internal partial struct NativeBlock113 { }
  internal partial struct NativeBlock114 { }
  internal partial struct NativeBlock115 { }
  internal partial struct NativeBlock116 { }
  internal partial struct NativeBlock118 { }
  internal partial struct NativeBlock119 { }
  internal partial struct NativeBlock12 { }
  internal partial struct NativeBlock120 { }
  internal partial struct NativeBlock122 { }
  internal partial struct NativeBlock123 { }
  internal partial struct NativeBlock125 { }
  internal partial struct NativeBlock126 { }
  internal partial struct NativeBlock127 { }
  internal partial struct NativeBlock13 { }
  internal partial struct NativeBlock130 { }
  internal partial struct NativeBlock14 { }
  internal partial struct NativeBlock15 { }
  internal partial struct NativeBlock16 { }
  internal partial struct NativeBlock17 { }
  internal partial struct NativeBlock18 { }
  internal partial struct NativeBlock19 { }
  internal partial struct NativeBlock20 { }
  internal partial struct NativeBlock21 { }
  internal partial struct NativeBlock22 { }
  internal partial struct NativeBlock23 { }
  internal partial struct NativeBlock24 { }
  internal partial struct NativeBlock25 { }
  internal partial struct NativeBlock26 { }
  internal partial struct NativeBlock28 { }
  internal partial struct NativeBlock34 { }
  internal partial struct NativeBrine { }
  internal partial struct NativeBufferHandle { }
  internal partial struct NativeByteAllocator { }
  internal partial struct NativeCedar { }
  internal partial struct NativeCircuitSetContainer { }
  internal partial struct NativeCitySet { }
  internal partial struct NativeCnjHandle { }
  internal partial struct NativeContainer { }
  internal partial struct NativeCopyTarget { }
  internal partial struct NativeCoreBufferMfe { }
  internal partial struct NativeCoreSlotLwx { }
  internal partial struct NativeCorrectionFactorSet { }
  internal partial struct NativeCrest { }
  internal partial struct NativeDlWrapper { }
  internal partial struct NativeEddy { }
  internal partial struct NativeElectricalSystemContainer { }
  internal partial struct NativeFalcon { }
  internal partial struct NativeFamilyTypeSet { }
  internal partial struct NativeFasciaTypeSet { }
  internal partial struct NativeGlade { }
  internal partial struct NativeGroupSetContainer { }
  internal partial struct NativeGutterTypeSet { }
  internal partial struct NativeHandleE { }
  internal partial struct NativeHandleF { }
  internal partial struct NativeHandleG { }
  internal partial struct NativeHeath { }
  internal partial struct NativeHollow { }
  internal partial struct NativeInsulationTypeContainer { }
  internal partial struct NativeIsland { }
  internal partial struct NativeJasper { }
  internal partial struct NativeJetty { }
  internal partial struct NativeKelp { }
  internal partial struct NativeKnoll { }
  internal partial struct NativeLagoon { }
  internal partial struct NativeLevelHandle { }
  internal partial struct NativeListHandle { }
  internal partial struct NativeLtqHandle { }
  internal partial struct NativeMapOwner { }
  internal partial struct NativeNectar { }
  internal partial struct NativeNook { }
  internal partial struct NativeObject { }
  internal partial struct NativeOrchard { }
  internal partial struct NativeOwzHandle { }
  internal partial struct NativeOxpBuffer { }
  internal partial struct NativePebble { }
  internal partial struct NativeQuill { }
  internal partial struct NativeReef { }
  internal partial struct NativeRoomTagTypeSet { }
  internal partial struct NativeRxBuffer { }
  internal partial struct NativeSharedHandleA { }
  internal partial struct NativeSharedHandleB { }
  internal partial struct NativeSpaceSet { }
  internal partial struct NativeTemperatureRatingTypeSet { }
  internal partial struct NativeTundra { }
  internal partial struct NativeUmber { }
  internal partial struct NativeValley { }
  internal partial struct NativeWillow { }
  internal partial struct NativeWireConduitTypeSet { }
  internal partial struct NativeWireContainer { }
  internal partial struct NativeWireMaterialTypeSet { }
  internal partial struct NativeWireTypeContainer { }
  internal partial struct NativeZenith { }
  internal partial struct NativeZephyr { }
  internal partial struct PanelTypeContainer { }
  internal partial struct PaperSizeContainer { }
  internal partial struct PaperSourceContainer { }
  internal partial struct pf { }
  internal partial struct ProjectLocationContainer { }
  internal partial struct RawBuffer { }
  internal partial struct TreeHead { }
}
namespace Native.Layouts {
  internal partial struct _Ignore { }
  internal partial struct _Iterator_base12 { }
  internal partial struct adz {
    internal partial struct iterator { }
  }
  internal partial struct aed {
    internal partial struct iterator { }
  }
  internal partial struct aef {
    internal partial struct iterator { }
  }
  internal partial struct aeh { }
  internal partial struct aej { }
  internal partial struct ael { }
  internal partial struct aen { }
  internal partial struct aep { }
  internal partial struct aet {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct aih { }
  internal partial struct aii { }
  internal partial struct ajf {
    internal partial struct iterator { }
  }
  internal partial struct ajo {
    internal partial struct iterator { }
  }
  internal partial struct als { }
  internal partial struct alu { }
  internal partial struct aou { }
  internal partial struct aov {
    internal partial struct iterator { }
  }
  internal partial struct arb { }
  internal partial struct azl {
    internal partial struct const_iterator { }
  }
  internal partial struct bhq { }
  internal partial struct bhr { }
  internal partial struct bhs { }
  internal partial struct bidirectional_iterator_tag { }
  internal partial struct bkz { }
  internal partial struct bla { }
  internal partial struct blb { }
  internal partial struct blj { }
  internal partial struct Block16Record02 { }
  internal partial struct Block16Record03 { }
  internal partial struct Block16Record04 { }
  internal partial struct Block16Record06 { }
  internal partial struct Block16Record07 { }
  internal partial struct Block16Record08 { }
  internal partial struct Block16Record09 { }
  internal partial struct Block16Record10 { }
  internal partial struct Block16Record11 { }
  internal partial struct Block16Record12 { }
  internal partial struct Block16Record14 { }
  internal partial struct Block16Record21 { }
  internal partial struct Block16Record24 { }
  internal partial struct Block8Record30 { }
  internal partial struct Block8Record31 { }
  internal partial struct Block8Record34 { }
  internal partial struct Block8Record35 { }
  internal partial struct Block8Record37 { }
  internal partial struct Block8Record39 { }
  internal partial struct Block8Record40 { }
  internal partial struct BlockRefCursor { }
  internal partial struct CacheBase {
    internal partial struct iterator { }
  }
  internal partial struct CacheContainer {
    internal partial struct iterator { }
  }
  internal partial struct ccz {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct cdc {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct cdh {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct cdj {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct cdl {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct CfdHandle {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct CityTree {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct ContainerDkp { }
  internal partial struct csc { }
  internal partial struct cst { }
  internal partial struct csu { }
  internal partial struct CursorBlockMutable { }
  internal partial struct cvt { }
  internal partial struct cwv { }
  internal partial struct CyiHandle {
    internal partial struct iterator { }
  }
  internal partial struct czx { }
  internal partial struct daz { }
  internal partial struct dbw { }
  internal partial struct DequeBase {
    internal partial struct iterator { }
  }
  internal partial struct DequeContainer {
    internal partial struct iterator { }
  }
  internal partial struct DistributionSysTypeSetNative {
    internal partial struct iterator { }
  }
  internal partial struct djt { }
  internal partial struct dkg { }
  internal partial struct dng { }
  internal partial struct dni { }
  internal partial struct dnk { }
  internal partial struct dnm { }
  internal partial struct dno { }
  internal partial struct dnq { }
  internal partial struct dns { }
  internal partial struct dnu { }
  internal partial struct dnw { }
  internal partial struct dny { }
  internal partial struct doa { }
  internal partial struct dod { }
  internal partial struct dof { }
  internal partial struct doh { }
  internal partial struct doj { }
  internal partial struct dol { }
  internal partial struct don { }
  internal partial struct dop { }
  internal partial struct dor { }
  internal partial struct dou { }
  internal partial struct dow { }
  internal partial struct doy { }
  internal partial struct dpa { }
  internal partial struct dpc { }
  internal partial struct dpg { }
  internal partial struct dpi { }
  internal partial struct dpk { }
  internal partial struct dpm { }
  internal partial struct dpo { }
  internal partial struct dpq { }
  internal partial struct dps { }
  internal partial struct dpu { }
  internal partial struct dpw { }
  internal partial struct dpy { }
  internal partial struct dqa { }
  internal partial struct dqc { }
  internal partial struct dqe { }
  internal partial struct dqg { }
  internal partial struct dqi { }
  internal partial struct dqk { }
  internal partial struct dqm { }
  internal partial struct dqo { }
  internal partial struct dqq { }
  internal partial struct dqs { }
  internal partial struct dqu { }
  internal partial struct dra { }
  internal partial struct drc { }
  internal partial struct dre { }
  internal partial struct drg { }
  internal partial struct dri { }
  internal partial struct DrkTree { }
  internal partial struct DrmContainer { }
  internal partial struct DroContainer { }
  internal partial struct DrqContainer { }
  internal partial struct DrsContainer { }
  internal partial struct DruContainer { }
  internal partial struct DrwContainer { }
  internal partial struct DryContainer { }
  internal partial struct DsaContainer { }
  internal partial struct DscContainer { }
  internal partial struct DseContainer { }
  internal partial struct DsgContainer { }
  internal partial struct DsiContainer { }
  internal partial struct DskContainer { }
  internal partial struct DsmContainer { }
  internal partial struct DsoContainer { }
  internal partial struct DsqContainer { }
  internal partial struct DssContainer { }
  internal partial struct DsuContainer { }
  internal partial struct DswContainer { }
  internal partial struct DsyContainer { }
  internal partial struct DtaContainer { }
  internal partial struct DtcContainer { }
  internal partial struct DteContainer { }
  internal partial struct dz {
    internal partial struct iterator { }
  }
  internal partial struct error_category { }
  internal partial struct error_code { }
  internal partial struct error_condition { }
  internal partial struct exception { }
  internal partial struct exception_ptr { }
  internal partial struct ForwardCursorD { }
  internal partial struct ForwardCursorH { }
  internal partial struct ForwardCursorI { }
  internal partial struct ForwardCursorJ { }
  internal partial struct ForwardCursorK { }
  internal partial struct ForwardCursorL { }
  internal partial struct gmr {
    internal partial struct iterator { }
  }
  internal partial struct GroundConductorSizeSetNative {
    internal partial struct iterator { }
  }
  internal partial struct GutterNativeSet {
    internal partial struct iterator { }
  }
  internal partial struct gzv { }
  internal partial struct ha {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct HandleSlot { }
  internal partial struct HashMapBase {
    internal partial struct iterator { }
  }
  internal partial struct HashSetBase {
    internal partial struct iterator { }
  }
  internal partial struct HostOrLinkIdAllocator { }
  internal partial struct IndexBase {
    internal partial struct iterator { }
  }
  internal partial struct IndexContainer {
    internal partial struct iterator { }
  }
  internal partial struct ios_base {
    internal partial struct failure { }
  }
  internal partial struct jd { }
  internal partial struct jht {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct jhv {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct jix { }
  internal partial struct jjf { }
  internal partial struct jjh { }
  internal partial struct jji { }
  internal partial struct jlq {
    internal partial struct iterator { }
  }
  internal partial struct jlz {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct jmb {
    internal partial struct iterator { }
  }
  internal partial struct jmd {
    internal partial struct iterator { }
  }
  internal partial struct jmf {
    internal partial struct iterator { }
  }
  internal partial struct jmh {
    internal partial struct iterator { }
  }
  internal partial struct jmj {
    internal partial struct iterator { }
  }
  internal partial struct jml {
    internal partial struct iterator { }
  }
  internal partial struct jmn {
    internal partial struct iterator { }
  }
  internal partial struct jmp {
    internal partial struct iterator { }
  }
  internal partial struct jmr {
    internal partial struct iterator { }
  }
  internal partial struct jmt {
    internal partial struct iterator { }
  }
  internal partial struct jmv {
    internal partial struct iterator { }
  }
  internal partial struct jmx {
    internal partial struct iterator { }
  }
  internal partial struct jmz {
    internal partial struct iterator { }
  }
  internal partial struct jnb {
    internal partial struct iterator { }
  }
  internal partial struct jnd {
    internal partial struct iterator { }
  }
  internal partial struct jsu { }
  internal partial struct jsv { }
  internal partial struct jw { }
  internal partial struct LeaderReverseIteratorNative { }
  internal partial struct LevelNativeSet {
    internal partial struct iterator { }
  }
  internal partial struct LinkListBase {
    internal partial struct iterator { }
  }
  internal partial struct ListContainer {
    internal partial struct iterator { }
  }
  internal partial struct ListNodesIn {
    internal partial struct iterator { }
  }
  internal partial struct ListVector { }
  internal partial struct LwkElement { }
  internal partial struct MapContainer {
    internal partial struct iterator { }
  }
  internal partial struct MapListBase {
    internal partial struct iterator { }
  }
  internal partial struct MapNodes {
    internal partial struct iterator { }
  }
  internal partial struct MultisetContainer {
    internal partial struct iterator { }
  }
  internal partial struct NativeAreaLoadTypeBase {
    internal partial struct iterator { }
  }
  internal partial struct NativeAStringPolicy { }
  internal partial struct NativeBarTypeSet {
    internal partial struct iterator { }
  }
  internal partial struct NativeBeamSystemTypeCollection {
    internal partial struct iterator { }
  }
  internal partial struct NativeBlockRef { }
  internal partial struct NativeBlockTarget { }
  internal partial struct NativeBoolHandle {
    internal partial struct iterator { }
  }
  internal partial struct NativeBufferD { }
  internal partial struct NativeBufferP {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NativeCategoryData {
    internal partial struct iterator { }
  }
  internal partial struct NativeCategorySet {
    internal partial struct iterator { }
  }
  internal partial struct NativeCircuitSetBase { }
  internal partial struct NativeCityCollection {
    internal partial struct iterator { }
  }
  internal partial struct NativeContainer {
    internal partial struct iterator { }
  }
  internal partial struct NativeCorrectionFactorSet {
    internal partial struct iterator { }
  }
  internal partial struct NativeCoverTypeSet {
    internal partial struct iterator { }
  }
  internal partial struct NativeCseHandle {
    internal partial struct iterator { }
  }
  internal partial struct NativeCursor { }
  internal partial struct NativeCursor2 {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NativeCursorB { }
  internal partial struct NativeCursorC { }
  internal partial struct NativeCursorN { }
  internal partial struct NativeCurveArrayReverseIterator { }
  internal partial struct NativeDce { }
  internal partial struct NativeDocumentCollection {
    internal partial struct iterator { }
  }
  internal partial struct NativeEdgeRevIterator { }
  internal partial struct NativeElectricalSystemSet {
    internal partial struct iterator { }
  }
  internal partial struct NativeFamilySymbolSet {
    internal partial struct iterator { }
  }
  internal partial struct NativeFamilyTypeSetBase { }
  internal partial struct NativeFasciaSetBase {
    internal partial struct iterator { }
  }
  internal partial struct NativeFlag {
    internal partial struct iterator { }
  }
  internal partial struct NativeFloorSetBase {
    internal partial struct iterator { }
  }
  internal partial struct NativeFormSetList {
    internal partial struct iterator { }
  }
  internal partial struct NativeForwardContainer {
    internal partial struct iterator { }
  }
  internal partial struct NativeGkm { }
  internal partial struct NativeGridSetBase {
    internal partial struct iterator { }
  }
  internal partial struct NativeGroundConductorSize { }
  internal partial struct NativeGroupSetBase {
    internal partial struct iterator { }
  }
  internal partial struct NativeHandleA { }
  internal partial struct NativeHandleC { }
  internal partial struct NativeHhp {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NativeHhr {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NativeHht {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NativeHhv {
    internal partial struct iterator { }
  }
  internal partial struct NativeHhx {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NativeHhz {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NativeHid {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NativeHif {
    internal partial struct iterator { }
  }
  internal partial struct NativeHih {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NativeHij {
    internal partial struct iterator { }
  }
  internal partial struct NativeHil {
    internal partial struct iterator { }
  }
  internal partial struct NativeHip {
    internal partial struct iterator { }
  }
  internal partial struct NativeHir {
    internal partial struct iterator { }
  }
  internal partial struct NativeHit {
    internal partial struct iterator { }
  }
  internal partial struct NativeHiv {
    internal partial struct iterator { }
  }
  internal partial struct NativeHix {
    internal partial struct iterator { }
  }
  internal partial struct NativeHiz {
    internal partial struct iterator { }
  }
  internal partial struct NativeHjb {
    internal partial struct iterator { }
  }
  internal partial struct NativeHjd {
    internal partial struct iterator { }
  }
  internal partial struct NativeHjf {
    internal partial struct iterator { }
  }
  internal partial struct NativeHjh {
    internal partial struct iterator { }
  }
  internal partial struct NativeHjl {
    internal partial struct iterator { }
  }
  internal partial struct NativeHjp {
    internal partial struct iterator { }
  }
  internal partial struct NativeHjv {
    internal partial struct iterator { }
  }
  internal partial struct NativeHkb {
    internal partial struct iterator { }
  }
  internal partial struct NativeHkd {
    internal partial struct iterator { }
  }
  internal partial struct NativeHkf {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NativeHkv {
    internal partial struct iterator { }
  }
  internal partial struct NativeHmo { }
  internal partial struct NativeHolder {
    internal partial struct iterator { }
  }
  internal partial struct NativeHookTypeSet {
    internal partial struct iterator { }
  }
  internal partial struct NativeHvs { }
  internal partial struct NativeInsulationTypeSet {
    internal partial struct iterator { }
  }
  internal partial struct NativeKxpBase {
    internal partial struct iterator { }
  }
  internal partial struct NativeList {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NativeList2 {
    internal partial struct iterator { }
  }
  internal partial struct NativeListRevIterator { }
  internal partial struct NativeLoadCaseSet {
    internal partial struct iterator { }
  }
  internal partial struct NativeMap {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NativeMap2 { }
  internal partial struct NativeMapRevIterator { }
  internal partial struct NativeMapVector {
    internal partial struct iterator { }
  }
  internal partial struct NativeMaterialCollection {
    internal partial struct iterator { }
  }
  internal partial struct NativeMullionTypeList {
    internal partial struct iterator { }
  }
  internal partial struct NativeOwhHandle { }
  internal partial struct NativeOwjHandle { }
  internal partial struct NativeOwnerSet { }
  internal partial struct NativeOxdHandle { }
  internal partial struct NativeOxkHandle { }
  internal partial struct NativePanelTypeList {
    internal partial struct iterator { }
  }
  internal partial struct NativePaperSizeSet { }
  internal partial struct NativePaperSourceSet { }
  internal partial struct NativePlanTopologyCollection {
    internal partial struct iterator { }
  }
  internal partial struct NativePointLoadTypeBase {
    internal partial struct iterator { }
  }
  internal partial struct NativeQueueRevIterator { }
  internal partial struct NativeQzElement { }
  internal partial struct NativeRbContainer {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NativeRdContainer {
    internal partial struct iterator { }
  }
  internal partial struct NativeRebarShapeSet {
    internal partial struct iterator { }
  }
  internal partial struct NativeReverseIterator { }
  internal partial struct NativeReverseIterator2 { }
  internal partial struct NativeReverseIterator4 { }
  internal partial struct NativeRoofTypeBase {
    internal partial struct iterator { }
  }
  internal partial struct NativeSet {
    internal partial struct iterator { }
  }
  internal partial struct NativeSetRevIterator { }
  internal partial struct NativeSheetSetCollection {
    internal partial struct iterator { }
  }
  internal partial struct NativeSlabEdgeTypeBase {
    internal partial struct iterator { }
  }
  internal partial struct NativeSlotAi {
    internal partial struct iterator { }
  }
  internal partial struct NativeSlotB { }
  internal partial struct NativeSlotH {
    internal partial struct iterator { }
  }
  internal partial struct NativeSlotI {
    internal partial struct iterator { }
  }
  internal partial struct NativeSlotJ {
    internal partial struct iterator { }
  }
  internal partial struct NativeSlotK {
    internal partial struct iterator { }
  }
  internal partial struct NativeSlotL {
    internal partial struct iterator { }
  }
  internal partial struct NativeSlotM {
    internal partial struct iterator { }
  }
  internal partial struct NativeSlotN {
    internal partial struct iterator { }
  }
  internal partial struct NativeSpaceCollection {
    internal partial struct iterator { }
  }
  internal partial struct NativeSpaceTagTypeBase {
    internal partial struct iterator { }
  }
  internal partial struct NativeStdHandle { }
  internal partial struct NativeStdLwkHandle {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NativeStdMdwHandle { }
  internal partial struct NativeTemperatureRatingTypeSet {
    internal partial struct iterator { }
  }
  internal partial struct NativeTree {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NativeTreeRevIterator { }
  internal partial struct NativeVectorRevIterator { }
  internal partial struct NativeViewCollection {
    internal partial struct iterator { }
  }
  internal partial struct NativeWireConduitTypeSet {
    internal partial struct iterator { }
  }
  internal partial struct NativeWireMaterialTypeSet {
    internal partial struct iterator { }
  }
  internal partial struct NativeWireSet {
    internal partial struct iterator { }
  }
  internal partial struct NativeWireTypeSet {
    internal partial struct iterator { }
  }
  internal partial struct NativeWrContainer { }
  internal partial struct nl { }
  internal partial struct NodeRefCursor { }
  internal partial struct NodeTree10 {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NodeTree11 {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NodeTree12 {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NodeTree2 {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NodeTree3 {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NodeTree4 {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NodeTree5 {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NodeTree6 {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NodeTree7 {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NodeTree8 {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct NodeTree9 {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct OrderedMapBase {
    internal partial struct iterator { }
  }
  internal partial struct OwnedPointerSlot {
    internal partial struct iterator { }
  }
  internal partial struct PairRefCursor { }
  internal partial struct Pointer { }
  internal partial struct ReverseRecord39 { }
  internal partial struct ReverseRecord40 { }
  internal partial struct runtime_error { }
  internal partial struct rw { }
  internal partial struct ry { }
  internal partial struct SetBase {
    internal partial struct iterator { }
  }
  internal partial struct SharedPointerLayout { }
  internal partial struct SizedBlock16_04 { }
  internal partial struct SizedBlock16_05 { }
  internal partial struct SizedBlock16_08 { }
  internal partial struct SizedBlock16_09 { }
  internal partial struct SizedBlock16_10 { }
  internal partial struct SizedBlock16_11 { }
  internal partial struct SizedBlock16_12 { }
  internal partial struct SizedBlock16_13 { }
  internal partial struct SizedBlock16_16 { }
  internal partial struct SizedBlock16_19 { }
  internal partial struct SizedBlock16_21 { }
  internal partial struct SizedBlock16_22 { }
  internal partial struct SizedBlock16_23 { }
  internal partial struct SizedBlock16_25 { }
  internal partial struct SizedBlock16_26 { }
  internal partial struct SizedBlock16_27 { }
  internal partial struct SizedBlock16_30 { }
  internal partial struct SizedBlock16_31 { }
  internal partial struct SizedBlock16_32 { }
  internal partial struct SizedBlock16_35 { }
  internal partial struct SizedBlock16_38 { }
  internal partial struct SizedBlock16_43 { }
  internal partial struct SizedBlock16_44 { }
  internal partial struct SizedBlock16_45 { }
  internal partial struct SizeNodeAllocator { }
  internal partial struct SizeNodeComparer { }
  internal partial struct SortedSetOfJai {
    internal partial struct iterator { }
  }
  internal partial struct SpaceNodeTree {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct StdLvsList {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct StdLwaList {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct StdLyhPointer {
    internal partial struct iterator { }
  }
  internal partial struct StdLymPointer { }
  internal partial struct system_error { }
  internal partial struct TagNodeTree {
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct ViewKeyCompare { }
  internal partial struct ViewKeyExtractor { }
  internal partial struct ViewTree {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct VoltageTypeSetNative {
    internal partial struct iterator { }
  }
  internal partial struct WireSizeSetNative {
    internal partial struct iterator { }
  }
}
namespace Native.Std70 {
  internal partial struct acv { }
  internal partial struct acz { }
  internal partial struct Block8Record01 { }
  internal partial struct Block8Record02 { }
  internal partial struct Block8Record04 { }
  internal partial struct Block8Record05 { }
  internal partial struct Block8Record07 { }
  internal partial struct Block8Record08 { }
  internal partial struct Block8Record09 { }
  internal partial struct Block8Record10 { }
  internal partial struct Block8Record11 { }
  internal partial struct Block8Record16 { }
  internal partial struct Block8Record20 { }
  internal partial struct Block8Record21 { }
  internal partial struct Block8Record22 { }
  internal partial struct Block8Record23 { }
  internal partial struct Block8Record24 { }
  internal partial struct Block8Record25 { }
  internal partial struct Block8Record26 { }
  internal partial struct Block8Record27 { }
  internal partial struct Block8Record28 { }
  internal partial struct Block8Record29 { }
  internal partial struct Block8Record30 { }
  internal partial struct Block8Record31 { }
  internal partial struct Block8Record32 { }
  internal partial struct Block8Record33 { }
  internal partial struct Block8Record36 { }
  internal partial struct Block8Record37 { }
  internal partial struct Block8Record41 { }
  internal partial struct Block8Record42 { }
  internal partial struct Block8Record44 { }
  internal partial struct Block8Record45 { }
  internal partial struct Block8Record46 { }
  internal partial struct Block8Record47 { }
  internal partial struct Block8Record48 { }
  internal partial struct Block8Record49 { }
  internal partial struct Block8Record50 { }
  internal partial struct Block8Record51 { }
  internal partial struct ConnectorIdIterator { }
  internal partial struct ConnectorPointerIterator { }
  internal partial struct CursorBlock { }
  internal partial struct EdgeArrayIteratorNative { }
  internal partial struct EdgeIteratorNative { }
  internal partial struct Iterator { }
  internal partial struct Iterator2 { }
  internal partial struct jpt { }
  internal partial struct jpw { }
  internal partial struct kci { }
  internal partial struct kdd { }
  internal partial struct LeaderForwardIteratorNative { }
  internal partial struct NativeCurveArrArrayIterator { }
  internal partial struct NativeCurveArrayForwardIterator { }
  internal partial struct NativeCurveArrayIterator { }
  internal partial struct NativeForwardInstanceIterator { }
  internal partial struct NativeForwardIteration { }
  internal partial struct NativeForwardIterator { }
  internal partial struct NativeForwardIterator2 { }
  internal partial struct NativeForwardIterator3 { }
  internal partial struct NativeForwardIterator5 { }
  internal partial struct NativeForwardMeshIterator { }
  internal partial struct NativeIteratorNode { }
  internal partial struct NativeLoadCaseArrayIterator { }
  internal partial struct NativeLongIterator { }
  internal partial struct NativeQueueIterator { }
  internal partial struct NativeRecord01 { }
  internal partial struct NativeRecord03 { }
  internal partial struct NativeRecord04 { }
  internal partial struct NativeRecord05 { }
  internal partial struct NativeRecord07 { }
  internal partial struct NativeRecord08 { }
  internal partial struct NativeRecord09 { }
  internal partial struct NativeRecord11 { }
  internal partial struct NativeRecord12 { }
  internal partial struct NativeRecord13 { }
  internal partial struct NativeRecord14 { }
  internal partial struct NativeRecord15 { }
  internal partial struct NativeRecord16 { }
  internal partial struct NativeRecord17 { }
  internal partial struct NativeRecord19 { }
  internal partial struct NativeRecord21 { }
  internal partial struct NativeRecord22 { }
  internal partial struct NativeRecord23 { }
  internal partial struct NativeRecord24 { }
  internal partial struct NativeRecord25 { }
  internal partial struct NativeRecord31 { }
  internal partial struct NativeRecord35 { }
  internal partial struct NativeRecord42 { }
  internal partial struct NativeRecord44 { }
  internal partial struct NativeRecord46 { }
  internal partial struct NativeRecord47 { }
  internal partial struct NativeRecord48 { }
  internal partial struct NativeRecord50 { }
  internal partial struct NativeResultArrayIterator { }
  internal partial struct NativeSourceRef { }
  internal partial struct NativeSourceRefB { }
  internal partial struct NativeValueHandle { }
  internal partial struct NativeVectorIterator { }
  internal partial struct NodeCursor { }
  internal partial struct ObjectIteratorNative { }
  internal partial struct PairCursor { }
  internal partial struct Record16Cursor { }
  internal partial struct Record16Iterator { }
}
namespace q {
  internal partial struct IFailuresProcessorBridgeCreatorConstructor { }
  internal partial struct IFamilyLoadOptionsBridgeCreatorConstructor { }
}
namespace QUC {
  internal static partial class NamespaceMarker { }
}
namespace std {
  internal partial struct CurveByPointsReverseIterator { }
  internal partial struct GroundSizeEntry { }
  internal partial struct hen {
    internal partial struct iterator { }
  }
  internal partial struct heo { }
  internal partial struct icj {
    internal partial struct iterator { }
  }
  internal partial struct ick { }
  internal partial struct ReferencePointReverseIterator { }
}
namespace System.Runtime.Intrinsics {
  internal static partial class NamespaceMarker { }
}
