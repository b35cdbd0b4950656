namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Determines whether users can assign the type to a DirectShape.
    /// </summary>
    public enum DirectShapeTypeUserAssignability
    {
        /// <summary>
        /// Users can assign the type to a DirectShape instance.
        /// </summary>
        Assignable,
        /// <summary>
        /// Users can NOT assign the type to a DirectShape.
        /// </summary>
        Nonassignable
    }
}
