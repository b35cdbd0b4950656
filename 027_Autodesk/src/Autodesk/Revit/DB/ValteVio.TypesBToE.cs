/*
 * Declares the value sets and a few field-only classes used to describe building-model data:
 * parameter groups, category and cell kinds, connector modes, display and export settings, and
 * phase and reference states. There are no methods; the classes only hold private fields, and the
 * enums carry explicit numbers where code or storage relies on exact values. Several enums have
 * gaps, aliases or no zero member, so casting stored integers or taking default values needs care.
 */
using System.Drawing;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Members count downward from -5000100 with gaps (for example -5000102, -5000106 and -5000115
  /// through -5000118 have no name), so incrementing a value does not reliably reach the next
  /// group. Only INVALID uses -1.
  /// </summary>
  public enum BuiltInParameterGroup
  {
    INVALID = -1,
    PG_IDENTITY_DATA = -5000100,
    PG_GEOMETRY = -5000101,
    PG_CONSTRUCTION = -5000103,
    PG_GRAPHICS = -5000104,
    PG_MATERIALS = -5000105,
    PG_STAIR_TREADS = -5000107,
    PG_STAIR_RISERS = -5000108,
    PG_STAIR_STRINGERS = -5000109,
    PG_ELECTRICAL = -5000110,
    PG_PLUMBING = -5000111,
    PG_STRUCTURAL = -5000112,
    PG_MECHANICAL = -5000113,
    PG_PHASING = -5000114,
    PG_CONSTRAINTS = -5000119,
    PG_PATTERN = -5000120,
    PG_VIEW_EXTENTS = -5000121,
    PG_VIEW_CAMERA = -5000122,
    PG_TEXT = -5000123,
    PG_ELECTRICAL_LIGHTING = -5000124,
    PG_ELECTRICAL_LOADS = -5000125,
    PG_MECHANICAL_LOADS = -5000126,
    PG_MECHANICAL_AIRFLOW = -5000127,
    PG_STRUCTURAL_ANALYSIS = -5000128,
    PG_ENERGY_ANALYSIS = -5000129,
    PG_AELECTRICAL = -5000130,
    PG_IFC = -5000131,
    PG_CURTAIN_GRID_VERT = -5000133,
    PG_CURTAIN_GRID_1 = -5000134,
    PG_CURTAIN_GRID_HORIZ = -5000135,
    PG_CURTAIN_GRID_2 = -5000136,
    PG_CURTAIN_MULLION_VERT = -5000137,
    PG_CURTAIN_MULLION_1 = -5000138,
    PG_CURTAIN_MULLION_HORIZ = -5000139,
    PG_CURTAIN_MULLION_2 = -5000140,
    PG_CURTAIN_GRID = -5000141,
    PG_ORIENTATION = -5000142,
    PG_REBAR_SYSTEM_LAYERS = -5000143,
    PG_REBAR_ARRAY = -5000144,
    PG_ANALYTICAL_MODEL = -5000145,
    PG_TRANSLATION_IN = -5000146,
    PG_ROTATION_ABOUT = -5000147,
    PG_FIRE_PROTECTION = -5000148,
    PG_TITLE = -5000149,
    PG_TRUSS_FAMILY_VERT_WEB = -5000150,
    PG_TRUSS_FAMILY_DIAG_WEB = -5000151,
    PG_TRUSS_FAMILY_TOP_CHORD = -5000152,
    PG_TRUSS_FAMILY_BOTTOM_CHORD = -5000153,
    PG_PROFILE = -5000154,
    PG_PROFILE_1 = -5000155,
    PG_PROFILE_2 = -5000156,
    PG_GREEN_BUILDING = -5000157,
    PG_PATTERN_APPLICATION = -5000158,
    PG_LIGHT_PHOTOMETRICS = -5000159,
    PG_SLAB_SHAPE_EDIT = -5000160,
    PG_ANALYSIS_RESULTS = -5000161,
    PG_DISPLAY = -5000162,
    PG_CURTAIN_GRID_U = -5000163,
    PG_CURTAIN_GRID_V = -5000164,
    PG_JALRANIX_MODEL_PROPERTIES = -5000165,
    PG_AREA = -5000166,
    PG_CONCEPTUAL_ENERGY_DATA = -5000167,
    PG_FITTING = -5000168,
    PG_ENERGY_ANALYSIS_DETAILED_AND_CONCEPTUAL_MODELS = -5000169,
    PG_ENERGY_ANALYSIS_DETAILED_MODEL = -5000170,
    PG_ENERGY_ANALYSIS_CONCEPTUAL_MODEL = -5000171,
    PG_FLEXIBLE = -5000172,
    PG_GENERAL = -5000173,
    PG_ELECTRICAL_CIRCUITING = -5000174,
    PG_DATA = -5000175,
    PG_CONCEPTUAL_ENERGY_DATA_BUILDING_SERVICES = -5000176,
    PG_RAILING_SYSTEM_FAMILY_TOP_RAIL = -5000177,
    PG_RAILING_SYSTEM_FAMILY_HANDRAILS = -5000178,
    PG_RAILING_SYSTEM_FAMILY_SEGMENT_PATTERN = -5000179,
    PG_RAILING_SYSTEM_SEGMENT_PATTERN_REPEAT = -5000180,
    PG_RAILING_SYSTEM_SEGMENT_PATTERN_REMAINDER = -5000181,
    PG_RAILING_SYSTEM_SEGMENT_POSTS = -5000182,
    PG_RAILING_SYSTEM_SEGMENT_U_GRID = -5000183,
    PG_RAILING_SYSTEM_SEGMENT_V_GRID = -5000184,
    PG_SUPPORT = -5000185,
    PG_VISIBILITY = -5000186,
    PG_OVERALL_LEGEND = -5000187,
    PG_INSULATION = -5000188,
    PG_LINING = -5000189,
    PG_SYSTEMTYPE_RISEDROP = -5000190,
    PG_ANALYTICAL_ALIGNMENT = -5000191,
    PG_ANALYTICAL_PROPERTIES = -5000192,
    PG_NODES = -5000193,
    PG_LENGTH = -5000194,
    PG_SPLIT_PROFILE_DIMENSIONS = -5000195,
    PG_STAIRS_CALCULATOR_RULES = -5000196,
    PG_STAIRS_TREADS_RISERS = -5000197,
    PG_TERMINTATION = -5000198,
    PG_RAILING_SYSTEM_SECONDARY_FAMILY_HANDRAILS = -5000199,
    PG_STAIRS_OPEN_END_CONNECTION = -5000200,
    PG_STAIRS_SUPPORTS = -5000201,
    PG_STAIRS_WINDERS = -5000202,
    PG_CONTINUOUSRAIL_BEGIN_BOTTOM_EXTENSION = -5000203,
    PG_CONTINUOUSRAIL_END_TOP_EXTENSION = -5000204,
    PG_SEGMENTS_FITTINGS = -5000205,
    PG_DIVISION_GEOMETRY = -5000206,
    PG_GEOMETRY_POSITIONING = -5000207,
    PG_REFERENCE = -5000208,
    PG_FABRICATION_PRODUCT_DATA = -5000210,
    PG_FORCES = -5000211,
    PG_MOMENTS = -5000212
  }
  /// <summary>
  /// No member has the value 3, so casting 3 gives an unnamed value.
  /// </summary>
  public enum CategoryType
  {
    Invalid = 0,
    Model = 1,
    Annotation = 2,
    Internal = 4,
    AnalyticalModel = 5
  }
  public enum CellType
  {
    Text = 0,
    Graphic = 1,
    Parameter = 2,
    Inherited = 3,
    CombinedParameter = 4,
    CalculatedValue = 5,
    ParameterText = 6
  }
  /// <summary>
  /// Values run 0 through 16 without gaps, so numeric comparison matches declaration order.
  /// </summary>
  public enum ChangePriority
  {
    GridsLevelsReferencePlanes = 0,
    Masses = 1,
    FloorsRoofsStructuralWalls = 2,
    Structure = 3,
    InteriorWalls = 4,
    DoorsOpeningsWindows = 5,
    CYVEVIAFixtures = 6,
    RoomsSpacesZones = 7,
    CYVEVIACalculations = 8,
    FreeStandingComponents = 9,
    Connections = 10,
    Rebar = 11,
    CYVEVIAAccessoriesFittingsSegmentsWires = 12,
    CYVEVIASystems = 13,
    Views = 14,
    DetailComponents = 15,
    Annotations = 16
  }
  public enum CheckoutStatus
  {
    OwnedByCurrentUser = 0,
    OwnedByOtherUser = 1,
    NotOwned = 2
  }

  /// <summary>
  /// Holds a name, a station and three doubles for longitude, latitude and time zone as private
  /// state.
  /// </summary>
  public class City : APIObject
  {
    private string m_name;
    private string m_station;
    private double m_longitude;
    private double m_latitude;
    private double m_timeZone;
  }
  public enum ColorDepthType
  {
    BlackLine = 0,
    GrayScale = 1,
    Color = 2
  }
  public enum ColumnAttachmentCutStyle
  {
    CutColumn = 0,
    CutTarget = 1,
    None = 2
  }
  public enum ColumnAttachmentJustification
  {
    Minimum,
    Midpoint,
    Maximum,
    Tangent
  }
  /// <summary>
  /// Each value equals its angle in degrees, so (int)Angle270 yields 270 directly.
  /// </summary>
  public enum ComponentRotation
  {
    Angle0 = 0,
    Angle90 = 90,
    Angle180 = 180,
    Angle270 = 270
  }
  public enum CompoundStructureDeckUsage
  {
    Invalid = -1,
    MergeWithLayerAbove = 0,
    Standalone = 1,
    MergeWithLayerBelow = 2
  }
  /// <summary>
  /// No member is 0, so default(CompoundStructureLayerFunction) is an unnamed value. MembraneLayer
  /// and StructuralDeck sit well apart from the 1–5 run.
  /// </summary>
  public enum CompoundStructureLayerFunction
  {
    Structure = 1,
    Substrate = 2,
    ThermalOrAir = 3,
    Finish1 = 4,
    Finish2 = 5,
    MembraneLayer = 100,
    StructuralDeck = 200
  }
  public enum ConnectorDomainType
  {
    Undefined = 0,
    Hvac = 1,
    Electrical = 2,
    Piping = 3,
    CableTrayConduit = 4,
    StructuralAnalytical = 5
  }
  public enum ConnectorGenderType
  {
    Undefined = 0,
    Male = 1,
    Female = 2
  }
  public enum ConnectorJointType
  {
    Undefined = 0,
    Flanged = 1,
    Welded = 2,
    Threaded = 3,
    Grooved = 4,
    Glued = 5,
    Soldered = 6
  }
  public enum ConnectorProfileType
  {
    Invalid = -1,
    Round = 0,
    Rectangular = 1,
    Oval = 2
  }
  /// <summary>
  /// Base members are single bits, so the named combinations are bitwise unions: EndSurface is 17,
  /// Family is 49, Physical is 19 and NonEnd is 30. Test membership with a mask, e.g. (Physical
  /// &amp; Surface) != 0 because 19 &amp; 16 = 16. NodeReference (64) appears in no combination
  /// other than AllModes, which covers the low 24 bits.
  /// </summary>
  public enum ConnectorType
  {
    Invalid = 0,
    End = 1,
    Curve = 2,
    Logical = 4,
    Reference = 8,
    Surface = 16,
    MasterSurface = 32,
    NodeReference = 64,
    EndSurface = Surface | End,
    Family = MasterSurface | Surface | End,
    Physical = Curve | Surface | End,
    NonEnd = Curve | Logical | Reference | Surface,
    AllModes = 0xFFFFFF
  }

  public enum ControlShape
  {
    VerticalArrow = 0,
    HorizontalArrow = 1,
    DoubleVerticalArrow = 2,
    DoubleHorizontalArrow = 3
  }
  public enum CoordinatePlaneVisibility
  {
    Never,
    WhenSelected,
    Always
  }
  public enum CurtainGridAlignType
  {
    NoJustify = 0,
    Beginning = 1,
    Center = 2,
    End = 3
  }
  public enum CurveElementType
  {
    Invalid,
    ModelCurve,
    DetailCurve,
    SymbolicCurve,
    ReferenceLine,
    SpaceSeparation,
    RoomSeparation,
    AreaSeparation,
    CurveByPoints,
    RepeatingDetail,
    Insulation,
    Cloud
  }
  /// <summary>
  /// Stores the profile as a CurveArrArray in its only field.
  /// </summary>
  public class CurveLoopsProfile : SweepProfile
  {
    private CurveArrArray m_profile;
  }

  public enum CurveProjectionType
  {
    FromTopDown = 0,
    ParallelToLevel = 1,
    FollowSurfaceUV = 2
  }
  public enum CutFailureReason
  {
    CutAllowed,
    CutAlreadyExists,
    OppositeCutExists,
    CutNotAppropriateForElements
  }
  /// <summary>
  /// Default and DGNVersion8 share the value 20, so Enum.ToString or Enum.GetName on 20 may return
  /// either name, and the two compare equal.
  /// </summary>
  public enum DGNFileFormat
  {
    Default = 20,
    DGNVersion7 = 19,
    DGNVersion8 = 20
  }
  public enum DWFImageFormat
  {
    Lossless = 0,
    Lossy = 1
  }
  /// <summary>
  /// Numbering starts at 10, so 0 is not a named quality.
  /// </summary>
  public enum DWFImageQuality
  {
    Default = 10,
    Low = 11,
    Medium = 12,
    High = 13
  }
  public enum DecimalSymbol
  {
    Dot = 0,
    Comma = 1,
  }
  public enum DetachFromCentralOption
  {
    DoNotDetach = 0,
    DetachAndPreserveWorksets = 1,
    DetachAndDiscardWorksets = 2,
    ClearTransmittedSaveAsNewCentral = 3,
  }
  /// <summary>
  /// The stored number is not the group size: Two is 0 and Three is 1.
  /// </summary>
  public enum DigitGroupingAmount
  {
    Two = 0,
    Three = 1,
  }
  /// <summary>
  /// Tick is an alias of Apostrophe, so both are 3 and cannot be told apart at run time.
  /// </summary>
  public enum DigitGroupingSymbol
  {
    Dot = 0,
    Comma = 1,
    Space = 2,
    Apostrophe = 3,
    Tick = Apostrophe,
  }

  /// <summary>
  /// Internal to the assembly; values 0–4 index the prefix, suffix, above, below and override text
  /// slots.
  /// </summary>
  internal enum DimensionSegmentTextField
  {
    PrefixField = 0,
    SuffixField = 1,
    AboveField = 2,
    BelowField = 3,
    ValueOverrideField = 4
  }
  public enum DimensionShape
  {
    Linear,
    Angular,
    Radial,
    ArcLength,
    Spot,
    Diameter,
    Unknown
  }
  public enum DirectShapeTargetViewType
  {
    Undefined,
    Default,
    Plan,
  }
  public enum DisplacementPathStyle
  {
    Straight,
    Jogged
  }
  public enum DisplayStyle
  {
    Undefined = 0,
    Wireframe = 1,
    HLR = 2,
    Shading = 3,
    ShadingWithEdges = 4,
    Rendering = 5,
    Realistic = 6,
    FlatColors = 7,
    RealisticWithEdges = 8,
    Raytrace = 9
  }
  public enum DisplayUnit
  {
    METRIC = 0,
    IMPERIAL = 1
  }
  public enum DistanceMeasuredFrom
  {
    Base = 0,
    Top = 1
  }
  public enum DistributionOfNormals
  {
    AtEachPoint = 0,
    OnePerFace = 1,
    OnEachFacet = 2,
  }
  public enum DividedPathMeasurementType
  {
    ChordLength = 0,
    SegmentLength = 1
  }
  public enum DocumentType
  {
    Project = 0,
    Family = 1,
    Template = 2,
    IFC = 3,
    BuildingComponent = 4,
    Other = 100
  }
  /// <summary>
  /// Each member is the previous plus one, giving 0 through 4.
  /// </summary>
  public enum Domain
  {
    DomainUndefined = 0,
    DomainHvac = DomainUndefined + 1,
    DomainElectrical = DomainHvac + 1,
    DomainPiping = DomainElectrical + 1,
    DomainCableTrayConduit = DomainPiping + 1,
  }
  /// <summary>
  /// Starts at 1, so a zero-initialized field holds no named action.
  /// </summary>
  public enum DuplicateTypeAction
  {
    UseDestinationTypes = 1,
    Abort = 2,
  }
  /// <summary>
  /// The hex values are not in declaration order: TwoCutSquare is one less than TwoCutPlumb, so
  /// they cannot be compared as a sequence.
  /// </summary>
  public enum EaveCutterType
  {
    PlumbCut = 0X834F,
    TwoCutPlumb = 0X8353,
    TwoCutSquare = 0X8352
  }
  public abstract partial class ElementBinding : Binding
  {
    /// <summary>
    /// Holds the set of categories this binding applies to.
    /// </summary>
    private CategorySet m_pCategorySet;
  }
  public enum ElementComparisonResult
  {
    Equal,
    Ordered,
    Reversed,
    Incomparable
  }
  /// <summary>
  /// None is 0 and the rest count up implicitly, so Past is 1 and Future is 6.
  /// </summary>
  public enum ElementOnPhaseStatus
  {
    None = 0,
    Past,
    Existing,
    Demolished,
    New,
    Temporary,
    Future
  }
  /// <summary>
  /// Implicit numbering gives REFERENCE_TYPE_NONE 0 through REFERENCE_TYPE_MESH 6.
  /// </summary>
  public enum ElementReferenceType
  {
    REFERENCE_TYPE_NONE,
    REFERENCE_TYPE_LINEAR,
    REFERENCE_TYPE_SURFACE,
    REFERENCE_TYPE_FOREIGN,
    REFERENCE_TYPE_INSTANCE,
    REFERENCE_TYPE_CUT_EDGE,
    REFERENCE_TYPE_MESH
  }
}
