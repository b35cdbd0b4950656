namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The ways in which to delete a workset.
    /// </summary>
    public enum DeleteWorksetOption
    {
        /// <summary>
        /// Any elements on this workset are moved to another workset.
        /// </summary>
        MoveElementsToWorkset,
        /// <summary>
        /// All elements on this workset are deleted.
        /// </summary>
        DeleteAllElements
    }
}
