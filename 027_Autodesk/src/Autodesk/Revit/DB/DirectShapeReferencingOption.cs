namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Determines whether DirectShapes of a type can be referenced or not.
    /// </summary>
    public enum DirectShapeReferencingOption
    {
        /// <summary>
        /// Not referenceable (default configuration).
        /// </summary>
        NotReferenceable,
        /// <summary>
        /// Referenceable.
        /// </summary>
        Referenceable
    }
}
