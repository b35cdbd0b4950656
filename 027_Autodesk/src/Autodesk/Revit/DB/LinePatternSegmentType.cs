namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents the segment type of a pattern.
    /// </summary>
    public enum LinePatternSegmentType
    {
        /// <summary>
        /// Pattern segment that draws a dash.
        /// </summary>
        Dash,
        /// <summary>
        /// Pattern segment that draws a space.
        /// </summary>
        Space,
        /// <summary>
        /// Pattern segment that draws a dot.
        /// </summary>
        Dot,
        /// <summary>
        /// Invalid line pattern type.
        /// </summary>
        Invalid
    }
}
