using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Where a point or curve lies in relation to a face or box.
    /// StrongInside: inside and not on the boundary; Inside: inside or on the boundary.
    /// </summary>
    public enum ContainState
    {
        Outside = 0,
        /// <summary>Short name of <see cref="Outside"/>.</summary>
        Out = Outside,
        Inside = 1,
        StrongInside = 2,
    }

    /// <summary>Caps of a swept or extruded body.</summary>
    [Flags]
    public enum D3FaceCaps
    {
        None = 0,
        BottomCap = 1,
        TopCap = 2,
        Caps = BottomCap | TopCap,
        /// <summary>The faces are output with reversed orientation.</summary>
        Reversed = 4,
        Default = Caps,
    }

    /// <summary>Kinds of points offered by <see cref="IPointSearchable"/>.</summary>
    [Flags]
    public enum PointSnapTypes
    {
        None = 0,
        Endpoint = 1,
        Midpoint = 2,
        CenterPoint = 4,
        AxisPoint = 8,
        IntersectionPoint = 16,
        DefinitionPoint = 32,
        All = Endpoint | Midpoint | CenterPoint | AxisPoint | IntersectionPoint | DefinitionPoint,
    }

    /// <summary>Outcodes of a point against a clipping box.</summary>
    [Flags]
    public enum ClipCodes
    {
        None = 0,
        LowX = 1,
        HighX = 2,
        LowY = 4,
        HighY = 8,
        LowZ = 16,
        HighZ = 32,
    }

    /// <summary>Result of cutting an item by a plane.</summary>
    public enum CutByPlaneState
    {
        None,
        /// <summary>The item lies on the side of the plane normal.</summary>
        InNormal,
        /// <summary>The item lies on the side opposite to the plane normal.</summary>
        InOpposite,
        InPlane,
        Cut,
        Top,
        Bottom,
    }

    /// <summary>How the faces of a tessellation are displayed.</summary>
    public enum D3FaceDisplay
    {
        SingleSided,
        DoubleSided,
        FrontAndBack,
    }

    /// <summary>Dash style of a line.</summary>
    public enum DashType
    {
        None,
        Solid,
        Dash,
        Dot,
        DashDot,
        DashDotDot,
        Centerline,
        Custom,
    }

    /// <summary>Cross-section form of a connector.</summary>
    public enum ConnectorForm
    {
        None,
        Round,
        Rectangle,
        Oval,
        Elliptic,
    }

    /// <summary>Alignment of an item to a reference point.</summary>
    public enum Alignment2
    {
        None,
        TopLeft,
        TopCenter,
        TopRight,
        CenterLeft,
        CenterCenter,
        CenterRight,
        BottomLeft,
        BottomCenter,
        BottomRight,
    }

    /// <summary>How the hidden-line filter treats invisible segments.</summary>
    public enum HiddenLineFilterMode
    {
        NoFilter,
        SuppressInvisible,
        PassInvisibleWithDepth,
    }

    /// <summary>Position of a point in relation to the edges of a polyline: outside its box, on an edge, or off the edges inside the box.</summary>
    public enum OnEdgeState
    {
        OutsideBox,
        OnEdge,
        NotOnEdge,
    }

    /// <summary>Relative location of two items.</summary>
    [Flags]
    public enum RelativeLocationStates
    {
        None = 0,
        Disjoint = 1,
        Intersecting = 2,
        FirstContainsSecond = 4,
        SecondContainsFirst = 8,
    }

    /// <summary>Font style of a text.</summary>
    public enum TextFontStyle
    {
        Normal,
        Italic,
    }

    /// <summary>Font weight of a text.</summary>
    public enum TextFontWeight
    {
        Normal,
        Bold,
    }
}

namespace Brimeto.CYVEVIA.Foundation.Geometry.LineStyles
{
    /// <summary>How a line style pattern is fitted to the curve length.</summary>
    public enum LineStyleAlignment
    {
        AlignEnds,
        AlignEndsInward,
        AlignShapes,
        ScaleToFit,
        ScaleLengthToFit,
        Default,
    }

    /// <summary>Kind of a line style.</summary>
    public enum LineStyleKind
    {
        Continuous,
        Pattern,
    }

    /// <summary>How a text of a line style pattern is rotated.</summary>
    public enum LineStyleTextRotation
    {
        Relative,
        Absolute,
        AlwaysReadable,
    }
}
