namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The outcome of building a boundary representation.
    /// </summary>
    public enum BRepBuilderOutcome
    {
        /// <summary>
        /// The geometry was built successfully.
        /// </summary>
        Success,

        /// <summary>
        /// The geometry could not be built.
        /// </summary>
        Failure
    }
}
