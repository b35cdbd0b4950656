namespace ZensaRix.VELTETEC.Revit
{
    /// <summary>
    /// The mountings the ribbon offers, in the order of its mounting list.
    /// </summary>
    internal enum BuiltInMounting
    {
        Accessories,
        ToCeiling,
        ToFloor,
        ToWall,
        ToWallVert
    }

    /// <summary>
    /// The fittings of a cable tray type, in the order of the ribbon's fitting list.
    /// </summary>
    internal enum BuiltInFitting
    {
        Elbow,
        ElbowVerticalInner,
        ElbowVerticalOuter,
        Tee,
        Cross,
        Transition,
        Union
    }
}
