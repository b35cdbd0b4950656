namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The kind of boundary representation being built.
    /// </summary>
    public enum BRepType
    {
        /// <summary>
        /// An open shell.
        /// </summary>
        OpenShell,

        /// <summary>
        /// A solid.
        /// </summary>
        Solid,

        /// <summary>
        /// A void.
        /// </summary>
        Void
    }
}
