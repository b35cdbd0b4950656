/*
 * Defines the option sets for stairs and railings: cut lines and marks, handrail and rail
 * positions, rail joins, extensions, supports and transitions, stair runs, ends, paths, numbering
 * and construction, and the outcome of building a winder path. Several related enums reuse the
 * same names with different numbers, so converting one enum to another by an integer cast does not
 * always keep the name.
 */
namespace Autodesk.Revit.DB.Architecture {
    public enum CutLineType : int {
        SingleLine = 0,
        DoubleLine = 1,
    }

    public enum CutMarkSymbol : int {
        None = 0,
        Zigzag = 1,
        Curve = 2,
    }

    /// <summary>
    /// LeftAndRight is 3, the bitwise OR of Left (1) and Right (2). The enum has no Flags
    /// attribute, yet Left | Right still prints as LeftAndRight.
    /// </summary>
    public enum HandRailPosition : int {
        None = 0,
        Left = 1,
        Right = 2,
        LeftAndRight = 3,
    }

    /// <summary>
    /// Shares values 0 and 1, with the same names, with RailTagentJoinOption, which adds
    /// ExtendRailsToMeet at 2.
    /// </summary>
    public enum RailAngledJoinOption : int {
        AddVerticalOrHorizontalSegments = 0,
        NoConnector = 1,
    }

    public enum RailConnectionOption : int {
        Trim = 0,
        Weld = 1,
    }

    public enum RailExtensionStyle : int {
        None = 0,
        Wall = 1,
        Floor = 2,
        Post = 3,
    }

    public enum RailIndex : int {
        Top = 0,
        LeftPrimary = 1,
        RightPrimary = 2,
        LeftSecondary = 3,
        RightSecondary = 4,
    }

    /// <summary>
    /// ByType is -1 here but 0 in RailingHeightCorrectionOption and RailingPathCurveJoinOption.
    /// Miter (0) and Fillet (1) match RailTypeDefaultJoinOption, so a cast from that enum keeps the
    /// name.
    /// </summary>
    public enum RailJoinOption : int {
        ByType = -1,
        Miter = 0,
        Fillet = 1,
    }

    public enum RailSupportJustification : int {
        Begin = 0,
        Center = 1,
        End = 2,
    }

    public enum RailSupportsLayout : int {
        None = 0,
        FixedDistance = 1,
        AlignWithRailingPosts = 2,
        FixedNumber = 3,
        MaxSpacing = 4,
        MinSpacing = 5,
    }

    public enum RailTagentJoinOption : int {
        AddVerticalOrHorizontalSegments = 0,
        NoConnector = 1,
        ExtendRailsToMeet = 2,
    }

    public enum RailTransitionOption : int {
        None = 0,
        Gooseneck = 1,
        Simple = 2,
    }

    public enum RailTypeDefaultJoinOption : int {
        Miter = 0,
        Fillet = 1,
    }

    public enum RailingHeightCorrectionOption : int {
        ByType = 0,
        Custom = 1,
    }

    /// <summary>
    /// Numbered differently from RailTagentJoinOption: casting RailTagentJoinOption.NoConnector (1)
    /// gives ExtendRailsToMeet here, so any mapping between the two must go by name.
    /// </summary>
    public enum RailingPathCurveJoinOption : int {
        ByType = 0,
        ExtendRailsToMeet = 1,
        AddVerticalOrHorizontalSegments = 2,
        NoConnector = 3,
    }

    /// <summary>
    /// Undefined is -1, so an unset field holds Treads, not Undefined.
    /// </summary>
    public enum RailingPlacementPosition : int {
        Undefined = -1,
        Treads = 0,
        Stringer = 1,
    }

    public enum RailingSlopeOption : int {
        ByHost = 0,
        Flat = 1,
        Sloped = 2,
    }

    public enum RiserToTreadConnectionOption : int {
        RiserBehindTread = 0,
        TreadUnderRiser = 1,
        JoinAll = 2,
    }

    public enum StairsComponentConnectionEndType : int {
        ET_Landing = 0,
        ET_RunStart = 1,
        ET_RunEnd = 2,
    }

    public enum StairsConstructionMethod : int {
        Assembled = 0,
        CastInPlace = 1,
        Precast = 2,
    }

    public enum StairsEndConnectionType : int {
        StraightCut = 0,
        Notch = 1,
    }

    public enum StairsEndNotchOption : int {
        FullRunWidth = 0,
        Custom = 1,
    }

    public enum StairsNumberSystemReferenceOption : int {
        Center = 0,
        Left = 1,
        Right = 2,
        LeftQuarter = 3,
        RightQuarter = 4,
    }

    public enum StairsPathDirection : int {
        AlwaysUp = 0,
        AutomaticUpDown = 1,
    }

    public enum StairsPathLineShapeAtCorner : int {
        Straight = 0,
        Curved = 1,
    }

    public enum StairsRunJustification : int {
        Left = 0,
        Center = 1,
        Right = 2,
        LeftExterior = 3,
        RightExterior = 4,
    }

    /// <summary>
    /// Starts at 1, so default(StairsRunStyle) is 0, a value with no name.
    /// </summary>
    public enum StairsRunStyle : int {
        Winder = 1,
        Sketched = 2,
        Straight = 3,
        Spiral = 4,
    }

    public enum StairsSupportTopsideSurfaceType : int {
        Closed = 0,
        Open = 1,
    }

    public enum StairsTextOrientation : int {
        Horizontal = 0,
        Vertical = 1,
    }

    public enum StairsUndersideSurfaceStyle : int {
        Stepped = 0,
        Smooth = 1,
    }

    /// <summary>
    /// The values skip 1, so casting 1 yields an unnamed StairsWinderStyle.
    /// </summary>
    public enum StairsWinderStyle : int {
        Balanced = 0,
        SinglePoint = 2,
    }

    /// <summary>
    /// FrontLeftAndRight (3) is the bitwise OR of FrontAndLeft (1) and FrontAndRight (2).
    /// </summary>
    public enum TreadNosingPosition : int {
        FrontOnly = 0,
        FrontAndLeft = 1,
        FrontAndRight = 2,
        FrontLeftAndRight = 3,
    }

    /// <summary>
    /// Success is 0, so an unassigned result reads as Success, and every failure reason is nonzero.
    /// </summary>
    public enum WinderPathResult : int {
        Success = 0,
        NumberOutOfRange = 1,
        Unbound = 2,
        Noncontinuous = 3,
        NotOpenLoop = 4,
        TooShort = 5,
        ColinearOrOverlap = 6,
        SelfIntersect = 7,
        InvalidCurveType = 8,
        NotSupported = 9,
    }

}
