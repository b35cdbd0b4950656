using System;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Uninitialized takes 0 and is therefore the default. Every other status depends on its
    /// position, so reordering changes stored or compared values.
    /// </summary>
    public enum TransactionStatus
    {
        Uninitialized,
        Started,
        RolledBack,
        Committed,
        Pending,
        Error,
        Proceed,
    }

    public enum UnitGroup
    {
        Common,

        Structural,

        HVAC,

        Electrical,

        Piping,

        Energy,
    }

    /// <summary>
    /// Each value is a single bit, so one horizontal and one vertical flag can be OR'ed together.
    /// Horizontal and vertical bits never overlap, so TextAlignMask can split them apart again.
    /// </summary>
    public enum TextAlignFlags
    {
        TEF_ALIGN_LEFT = 0x40,
        TEF_ALIGN_CENTER = 0x80,
        TEF_ALIGN_RIGHT = 0x100,
        TEF_ALIGN_TOP = 0x200,
        TEF_ALIGN_MIDDLE = 0x400,
        TEF_ALIGN_BOTTOM = 0x800,
    }

    public enum TextAlignMask
    {
        /// <summary>
        /// Covers bits 0x40, 0x80 and 0x100, exactly the three horizontal flags. For example,
        /// (TEF_ALIGN_LEFT | TEF_ALIGN_TOP) = 0x240, and masking it with 0x1C0 leaves 0x40.
        /// </summary>
        horzAlignMask = 0x1C0,
        /// <summary>
        /// Covers bits 0x200, 0x400 and 0x800, the three vertical flags. Masking 0x240 with 0xE00
        /// leaves 0x200, which is TEF_ALIGN_TOP.
        /// </summary>
        vertAlignMask = 0xE00
    }

    public enum TextElementBackground
    {
        TBGR_OPAQUE,
        TBGR_TRANSPARENT
    }

    public enum TextNoteLeaderStyles
    {
        LCS_NONE,
        LCS_ONE_SEG_LINE,
        LCS_ONE_SEG_ARC,
        LCS_TWO_SEG_LINE 
    }

    public enum TextNoteLeaderTypes 
    {
        TNLT_STRAIGHT_L,
        TNLT_STRAIGHT_R,
        TNLT_ARC_L,
        TNLT_ARC_R 
    }

    public enum TextTreatment
    {
        Exact,
        Approximate,
    }

    /// <summary>
    /// Numbered from 1, so 0 is not a built-in pattern.
    /// </summary>
    public enum TilePatternsBuiltIn
    {
        Rectangle = 1,
        Triangle_Bent = 2,
        Rhomboid = 3,
        Hexagon = 4,
        HalfStep = 5,
        ThirdStep = 6,
        TriangleCheckerboard_Bent = 7,
        RectangleCheckerboard = 8,
        RhomboidCheckerboard = 9,
        TriangleStep_Bent = 10,
        Arrows = 11,
        ZigZag = 12,
        Octagon = 13,
        OctagonRotate = 14,
        Triangle_Flat = 15,
        TriangleCheckerboard_Flat = 16
    }

    public enum ThermalMaterialType
    {
        /// <summary>
        /// Undefined
        /// </summary>
        Undefined,
        /// <summary>
        /// Gas
        /// </summary>
        Gas,
        /// <summary>
        /// Liquid
        /// </summary>
        Liquid,
        /// <summary>
        /// Solid
        /// </summary>
        Solid,
    }

    public enum RevisionNumberType
    {
        Numeric,
        Alphabetic,
        None
    }
    public enum RevisionNumbering
    {
        PerProject,
        PerSheet
    }

    public enum RevisionVisibility
    {
        Hidden,
        CloudAndTagVisible,
        TagVisible
    }

    public enum StructuralBehavior
    {
        Isotropic,
        Orthotropic,
        TransverseIsotropic
    }

    public enum StructuralReleaseType
    {
        kFixed, 
        kPinned,
        kBendingMoment, 
        kUserDefined
    }

    public enum SolidGeometry
    {
        Polymesh,
        ACIS
    }

    /// <summary>
    /// Indicate types of sections in a ViewSchedule.
    /// </summary>
    public enum SectionType
    {
        /// <summary>
        /// None is -1, so the zero default is Header, not None.
        /// </summary>
        None = -1,
        Header = 0,
        Body = 1,
        Summary = 2,
        Footer = 3
    }

    public enum SlabShapeCreaseType
    {
        Invalid,
        Boundary,
        UserDrawn,
        Auto
    }

    public enum SlabShapeVertexType
    {
        Invalid,
        Corner,
        Edge,
        Interior
    }

    public enum SlantedOrVerticalColumnType
    {
        CT_Vertical,
        CT_Angle,
        CT_EndPoint
    }

    public enum SolidCurveIntersectionMode
    {
        CurveSegmentsInside,
        CurveSegmentsOutside
    }

    /// <summary>
    /// No member is 0, so default(SpacingRuleJustification) matches none of these names. The values
    /// 2, 4 and 5 leave gaps that are not named.
    /// </summary>
    public enum SpacingRuleJustification
    {
        Center = 2,
        Beginning = 4,
        End = 5
    }

    /// <summary>
    /// Finish is 0, so these values cannot be tested as bit flags. CoreCenter, at 3, is not the
    /// combination of Center and CoreBoundary.
    /// </summary>
    public enum SpatialElementBoundaryLocation
    {
        Finish = 0,
        Center = 0x1,
        CoreBoundary = 0x2,
        CoreCenter = 0x3,
    }

    public enum ScheduleHeadingOrientation
    {
        Horizontal = 0,
        Vertical = 1
    }

    public enum ScheduleHorizontalAlignment
    {
        Left = 0,
        Center = 1,
        Right = 2
    }

    public enum ShellLayerType
    {
        Interior = 0,
        Exterior = 1
    }

    public enum ShowHiddenLinesValues
    {
        None = 0,
        ByDiscipline = 1,
        All = 2
    }

    public enum SimpleWorksetConfiguration
    {
        AllWorksets = 0,
        AllEditable = 1,
        LastViewed = 2,
        AskUserToSpecify = 3
    }

    /// <summary>
    /// Starts at 1, so the default value 0 is neither Ascending nor Descending.
    /// </summary>
    public enum SortingOrder
    {
        Ascending = 1,
        Descending = 2
    }

    /// <summary>
    /// Room is pinned to 1, so Area is 2, Space is 3, and 0 matches no member.
    /// </summary>
    public enum SpatialElementType
    {
        Room = 1,
        Area,
        Space,
    }
    /// <summary>
    /// Default is -1 and the wall types start at 1, so 0 matches no member. ExteriorWall through
    /// RetainingWall take 2 to 4 in order.
    /// </summary>
    public enum SpecialType
    {
        /// <summary>
        /// Indicates a default wall type.
        /// </summary>
        Default = -1,
        /// <summary>
        /// Indicates an interior wall type.
        /// </summary>
        InteriorWall = 1,
        /// <summary>
        /// Indicates an exterior wall type.
        /// </summary>
        ExteriorWall,
        /// <summary>
        /// Indicates a foundation wall type.
        /// </summary>
        FoundationWall,
        /// <summary>
        /// Indicates a retaining wall type.
        /// </summary>
        RetainingWall
    }

    public enum StorageType
    {
        None,
        Integer,
        Double,
        String,
        ElementId,
    };

    public enum StickSymbolLocation
    {
        StickViewCenter = 0,
        StickViewTop,
        StickViewBottom,
        StickViewLocLine
    }

    public enum StructDeckEmbeddingType
    {
        /// <summary>
        /// Invalid is -1, so counting continues from 0. The zero default is MergeWithLayerAbove,
        /// not Invalid.
        /// </summary>
        Invalid = -1,
        MergeWithLayerAbove,
        Standalone
    }

    public enum SubfaceType
    {
        Bottom = 0,
        Top = 1,
        Side = 2,
    }

    public enum SunAndShadowType
    {
        StillImage = 0,
        OneDayStudy = 1,
        MultiDayStudy = 2,
        Lighting = 3
    }

    public enum SunStudyTimeInterval
    {
        Minutes15 = 0,
        Minutes30 = 1,
        Minutes45 = 2,
        Hour = 3,
        Day = 4,
        Week = 5,
        Month = 6
    }

    public enum SelectionFilterAction
    {
        None,
        Highlight,
        Isolate
    }

    public enum TagMode
    {
        TM_ADDBY_CATEGORY = 0,
        TM_ADDBY_MULTICATEGORY = 1,
        TM_ADDBY_MATERIAL = 2
    }

    public enum TagOrientation
    {
        Horizontal = 0,
        Vertical = 1
    }

    /// <summary>
    /// Numbered from 1, so 0 matches no mode.
    /// </summary>
    public enum TemporaryViewMode
    {
        RevealHiddenElements = 1,
        TemporaryHideIsolate = 2,
        WorksharingDisplay = 3,
        TemporaryViewProperties = 4,
        Raytrace = 5,
        ExplodedView = 6,
        RevealConstraints = 7,
    }

    public enum TessellatedBuildIssueType
    {
        AllFine = 0,
        EmptyFace,
        EmptyLoop,
        TooFewOriginalVertices,
        TooShortOriginalLoopMeshSegment,
        TooShortOriginalLoopGeomSegment,
        LostTooManyLoopVertices,
        OriginalLoopGeomAcuteAngle,
        OriginalLoopMeshAcuteAngle,
        LostAllLoops,
        NonPlanarFace,
        OriginalPointsTooFarFromTheirPlane,
        TooSmallVertexSegementDistInOriginalLoop,
        LoopOnBestFitSelfIntersects,
        IntersectingOriginalLoops,
        FaceWithIslands,
        OriginalLoopsProximity,
        OuterLoopIsNotFirst,
        DegenOriginalLoop,
        InconsistentInnerOuterOriginalLoopCCW,
        EdgeTwiceUsedByFace,
        NonManifoldEdge,
        OverlappingAdjacentFaces,
        PartitionPointsTooFarFromTrueEdge,
        EdgeTraversalForFlip,
        InconsitentMultiEdgeTraversalForFlip,
        TooSmallVertexSegementDistInFinalLoop,
        InternalUtilityError,
        InternalError,
        InternalLightError,
        InternalMissingError,
        UnarticulatedNonManifoldEdge,
        NotSetYet,
        /// <summary>
        /// Its value, 33, equals the number of members above it, so any new issue type must go
        /// above this line.
        /// </summary>
        NumberOfIssueTypes,
    };

    /// <summary>
    /// Mesh is 2 here and in TessellatedShapeBuilderTarget, but 1 in
    /// TessellatedShapeBuilderOutcome. Convert between these three enums by name, never by integer
    /// value.
    /// </summary>
    public enum TessellatedShapeBuilderFallback
    {
        Abort = 0,
        Salvage = 1,
        Mesh = 2,
    };

    public enum TessellatedShapeBuilderOutcome
    {
        SolidOrSheet = 0,
        Mesh = 1,
        Mixed = 2,
        Nothing = 3,
    };

    public enum TessellatedShapeBuilderTarget
    {
        Solid = 0,
        AnyGeometry = 1,
        Mesh = 2,
    };

    public enum TransmittedModelOptions
    {
        SaveAsNewCentral,
        KeepAsTransmitted,
        CancelOperation
    }

    public enum UVGridlineType
    {
        U,
        V
    }


public enum ParametersOrder
{
    Ascending,
    Descending,
}

public enum PartEdgeConditionOrientation
{
    Complement,
    Mirrored,
    MirroredAndRotated,
}

public enum PartsVisibility
{
    /// <summary>
    /// Unset is -1, so a zero-initialised value means ShowPartsOnly.
    /// </summary>
    Unset = -1,
    ShowPartsOnly = 0,
    ShowOriginalOnly = 1,
    ShowPartsAndOriginal = 2
}

public enum PathType
{
    Relative,
    Absolute,
    Server,
    Content,
}

public enum PhaseStatusPresentation
{
    DontShow,
    ShowByCategory,
    ShowOverriden
}

public enum PlanViewDirection
{
    /// <summary>
    /// Down and Up take 0 and 1 after the explicit -1, so a zero-initialised value reads as Down.
    /// </summary>
    Undefined = -1,
    Down           ,
    Up             ,
}

public enum PlanViewPlane
{
    CutPlane           ,
    TopClipPlane       ,
    BottomClipPlane    ,
    ViewDepthPlane     ,
    UnderlayBottom     ,
}

public enum PlanViewRangeError
{
    TopClipBelowCutPlane      ,
    BottomClipAboveCutPlane   ,
    ViewDepthAboveBottomClip  ,
    ViewDepthBelowTopClip     ,
}

public enum PointCloudColorMode
{
     NoOverride,
     FixedColor,
     Elevation,
     Intensity,
     Normals,
}

public enum PointCloudFoundStatus
{
     Unknown,
     NotFound,
     FoundOK,
}

/// <summary>
/// Numbered from 1, like PointOnCurveMeasurementType below, so 0 matches no member of either enum.
/// </summary>
public enum PointOnCurveMeasureFrom {
Beginning = 1,
End       = 2,
}

public enum PointOnCurveMeasurementType {
NonNormalizedCurveParameter = 1,
NormalizedCurveParameter    = 2,
SegmentLength               = 3,
NormalizedSegmentLength     = 4,
ChordLength                 = 5,
Angle                       = 6,
}

/// <summary>
/// Represents a point on an edge.
/// </summary>
public partial class PointOnEdge : PointElementReference
{
internal Reference   m_reference;
internal PointLocationOnCurve   m_locationOnCurve;
}


/// <summary>
/// Represents the intersection of 2 edges which the PointOnEdgeEdgeIntersection is created on, 
/// the two edges must belong to the same element.
/// </summary>
public partial class PointOnEdgeEdgeIntersection : PointElementReference
{
internal Reference   m_edge1;
internal Reference   m_edge2;
}


/// <summary>
/// Represents the intersection of a face and an edge which the PointOnEdgeFaceIntersection is created on, 
/// the face and edge must belong to the same element.
/// </summary>
public partial class PointOnEdgeFaceIntersection : PointElementReference
{
internal Reference   m_edge;
internal Reference   m_face;
internal bool  m_orientWithEdge; 
}

/// <summary>
/// Represents a point on a face.
/// </summary>
public partial class PointOnFace : PointElementReference
{
internal Reference   m_reference;
internal UV   m_uv;
}

/// <summary>
/// Represents a point on a plane.
/// </summary>
public partial class PointOnPlane : PointElementReference
{
internal Reference   m_planeRef;
internal UV   m_position;    //location of point on the plane
internal UV   m_xvec;   //vector (1, 0) in the undeformed system as it is transformed into the deformed system
internal double   m_offset;    //offset of the point from the plane
}

/// <summary>
/// Represents a point respectively to a position of another point.
/// </summary>
public partial class PointRelativeToPoint : PointElementReference
{
internal Reference   m_hostPointReference;
}

public enum PreferredJunctionType
{
    /// <summary>
    /// Join a proposed pipe to an existing pipe on the tee fitting. 
    /// </summary>
    Tee,
    /// <summary>
    /// Join a proposed pipe to an existing pipe on a tap
    /// </summary>
    Tap
}

public enum PrintRange
{
    Current,
    Visible,
    Select,
    View,
}

public enum PrinterResolution
{
    Low,
    Medium,
    High,
    VeryHigh,
}

public enum ProfileFamilyUsage
{
    Any,
    WallSweep,
    Reveal,
    Fascia,
    Gutter,
    SlabEdge,
    Railing,
    StairNosing,
    Mullion,
    SlabMetalDeck,
    ContinuousFooting,
    StairTread,
    StairRiser,
    StairSupport,
}

public enum ProfilePlaneLocation
{
    Start    ,
    MidPoint ,
    End      ,
}

public enum PropOverrideMode
{
    ByEntity,
    ByLayer,
    NewLayer,
}

/// <summary>
/// The integer values are the numbers themselves rather than positions. Casting Medium to int gives
/// 150.
/// </summary>
public enum RasterQualityType
{
    Low = 72,
    Medium = 150,
    High = 300,
    Presentation = 600
}

public enum RenderEngine
{
    MentalRay = 0,
    RapidRT,
}

public enum RenderNodeAction
{
    Proceed  = 0,
    Skip,
}

/// <summary>
/// Values run from 11 to 16, not from 0. Subtract 11 before using a value as an index, and note
/// that a zero-initialised field matches no member.
/// </summary>
public enum RenderingQuality
{
    Draft      = 11,
    Low        = 12,
    Medium     = 13,
    High       = 14,
    VeryHigh   = 15,
    Custom     = 16,
};

public enum ResolutionTarget
{
    Screen = 0,
    Printer,
}

public enum ResourceVersionStatus
{
    Current = 0,
    OutOfDate,
    Unknown,
};

public enum RectangularGridSegmentOrientation
{
    Vertical,
    Horizontal
};

public enum ReferenceType
{
    None,
    WeakReference,
    StrongReference,
};

/// <summary>
/// Displays the status of the loading of an external file resource.
/// </summary>
public enum RevitLinkLoadResultType
{
    /// <summary>
    /// Initialized before resource loading takes place. This status should not be seen outside of the API.
    /// </summary>
    Uninitialized,
    /// <summary>
    /// Successfully loaded.
    /// </summary>
    LinkLoaded,
    /// <summary>
    /// Could not find resource at specified path.
    /// </summary>
    LinkNotFound,
    /// <summary>
    /// Could not load file resource. The file resource appears to be corrupted or is not a resource which Revit recognizes.
    /// </summary>
    LinkNotOpenable,
    /// <summary>
    /// Cannot load resource as it is already open in another Revit session as a host file.
    /// </summary>
    LinkOpenAsHost,
    /// <summary>
    /// Cannot load specified resource because it has the same path as the loading host file.
    /// </summary>
    SameModelAsHost,
    /// <summary>
    /// Cannot load specified resource because its central model has the same path as the loading
    /// host file.
    /// </summary>
    SameCentralModelAsHost,
    /// <summary>
    /// File resource could not be loaded for some other reason not represented by another status.
    /// </summary>
    LinkNotLoadedOtherError,
    /// <summary>
    /// Resource is an older file version and requires an upgrade. This result should only be obtained when loading a resource 
    /// with reference type 'Overlay', as this is type of reference is reported if its target version is older than the host. Other
    /// reference types should automatically be upgraded and will not report this status.
    /// </summary>
    LinkMayBeUpgraded,
    /// <summary>
    /// Resource could not be loaded because the external server could not be contacted to find it.
    /// </summary>
    ExternalServerMissing,
    /// <summary>
    /// Resource already exists when attempting to reload it.
    /// </summary>
    LinkExists
};

/// <summary>
/// Members ascend in severity from None to Error. A less-than comparison between levels depends on
/// this order being kept.
/// </summary>
public enum RoutingPreferenceErrorLevel
{
    /// <summary>
    /// No preferences were broken. This is the same as not returning a list of messages.
    /// </summary>
    None,
    /// <summary>
    /// Preferences may be broken in operations which have more specific error messages with lower error
    /// severity level.  The generic preference message will be return but omitted from the result list.
    /// </summary>
    Warning,
    /// <summary>
    /// The model can't achieve its intent in a logical way with these preferences. If the preference isn't
    /// changed or some other action isn't taken to remove the error, the model can't be fulfilled.
    /// </summary>
    Error
};

public enum SaveModifiedLinksOptions
{
   SaveLinks,
   DoNotSaveLinks,
   DisableSharedPositioning,
}

/// <summary>
/// Specifies the type of a schedule field.
/// </summary>
public enum ScheduleFieldType
{
    /// <summary>
    /// Unpinned members take the previous value plus one. Inserting a member shifts the values of
    /// all unpinned members after it.
    /// </summary>
    Instance             ,
    ElementType          ,
    Count                ,
    /// <summary>
    /// Jumps from Count = 2 to 4, so 3 has no name here. Members after this one count on from 4, so
    /// Formula is 5 and Analytical is 17.
    /// </summary>
    ViewBased = 4        ,
    Formula              ,
    Percentage           ,
    Room                 ,
    FromRoom             ,
    ToRoom               ,
    ProjectInfo          ,
    Material             ,
    MaterialQuantity     ,
    RevitLinkInstance    ,
    RevitLinkType        ,
    StructuralMaterial   ,
    Space                ,
    Analytical           ,
    /// <summary>
    /// Pinned to 18, which is also where counting would have reached. Moving or inserting a member
    /// above it changes nothing below.
    /// </summary>
    PhysicalType = 18    ,
    PhysicalInstance     ,
    /// <summary>
    /// Set to 21, so 20 is skipped just after PhysicalInstance = 19.
    /// </summary>
    SectionShape = 21    ,
}

/// <summary>
/// Specifies the filter type used with a schedule filter.
/// </summary>
public enum ScheduleFilterType
{
Invalid            ,
HasParameter       ,
Equal              ,
NotEqual           ,
GreaterThan        ,
GreaterThanOrEqual ,
LessThan           ,
LessThanOrEqual    ,
Contains           ,
NotContains        ,
BeginsWith         ,
NotBeginsWith      ,
EndsWith           ,
NotEndsWith
}

/// <summary>
/// Specifies the sort order for a schedule field.
/// </summary>
public enum ScheduleSortOrder
{
    Ascending, 
    Descending
}

}
