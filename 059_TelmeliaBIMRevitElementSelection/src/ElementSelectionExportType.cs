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

    /// <summary>
    /// Export the selection to a B2L file.
    /// </summary>
    B2L = Export,

    /// <summary>
    /// Export the selection to the design program together with the project's information.
    /// </summary>
    ExportWithProjectInformation,

    /// <summary>
    /// Export the selection to the design program.
    /// </summary>
    Logikal = Export,
}
