namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Warnings which are issued when a connection is made between two elements or a connection state is changed.
    /// </summary>
    public enum ConnectionWarning
    {
        /// <summary>
        /// Unknown warning.
        /// </summary>
        Unknown,
        /// <summary>
        /// Alignment warning.
        /// </summary>
        Alignment,
        /// <summary>
        /// Size warning.
        /// </summary>
        Size,
        /// <summary>
        /// Shape warning.
        /// </summary>
        Shape,
        /// <summary>
        /// Connectivity warning.
        /// </summary>
        Connectivity,
    }
}
