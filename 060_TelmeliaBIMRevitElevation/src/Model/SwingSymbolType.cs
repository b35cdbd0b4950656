namespace Telmelia.BIM.Revit.Elevation.Model
{

    /// <summary>
    /// Type of swing symbol.
    /// <remarks>
    /// <para>
    /// Add types in ascending order according to their priority: values closer to the start of the list have a
    /// higher priority; values are associated with various fenestration calsses.
    /// </para>
    /// </remarks>
    /// </summary>
    public enum SwingSymbolType
    {
        /// <summary>
        /// Window.
        /// </summary>
        Window,

        /// <summary>
        /// Door.
        /// </summary>
        Door,
    }
}
