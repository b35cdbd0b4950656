namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The arrow style drawn at the end of a dimension leader.
    /// </summary>
    internal enum DimensionLeaderArrowType
    {
        /// <summary>
        /// Values are implicit from 0 up to 12, so inserting a member shifts every later value.
        /// </summary>
        Diagonal,
        NarrowArrow,
        WideArrow,
        Dot,
        None,
        Arrow25Deg,
        FilledArrow25Deg,
        HeavyEnd,
        Arrow,
        DatumTriangle,
        Box,
        Levellike,
        Loop
    }
}
