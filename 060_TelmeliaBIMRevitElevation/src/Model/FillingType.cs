namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// Type of filling.
    /// </summary>
    public enum FillingType
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown,

        /// <summary>
        /// Glass of hole.
        /// </summary>
        Glass,

        /// <summary>
        /// Panel.
        /// </summary>
        Panel
    }
}
