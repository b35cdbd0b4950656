namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// Enumeration of cut orientation's of <see cref="Cut"/>.
    /// </summary>
    public enum CutOrientation
    {
        /// <summary>
        /// Unknown orientation.
        /// <para/>
        /// Applied in case of unavailable or incorrect data.
        /// </summary>
        Unknown,

        /// <summary>
        /// Vertical.
        /// </summary>
        Vertical,

        /// <summary>
        /// Horizontal.
        /// </summary>
        Horizontal,

        /// <summary>
        /// Diagonally.
        /// </summary>
        Diagonally
    }
}
