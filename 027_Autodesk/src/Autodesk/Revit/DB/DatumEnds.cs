namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Indicates the end of the given Grid.
    /// </summary>
    public enum DatumEnds
    {
        /// <summary>
        /// Indicates the grid in the 0th place.
        /// </summary>
        End0,
        /// <summary>
        /// Indicates the grid in the 1st place.
        /// </summary>
        End1,
    }
}
