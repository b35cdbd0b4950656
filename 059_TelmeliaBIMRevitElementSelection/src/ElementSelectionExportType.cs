namespace Telmelia.BIM.Revit.ElementSelection;

/// <summary>
/// How an element selection is handled.
/// </summary>
public enum ElementSelectionExportType
{
    /// <summary>
    /// Export the selection.
    /// </summary>
    Export,

    /// <summary>
    /// Edit the selection.
    /// </summary>
    Edit,
}
