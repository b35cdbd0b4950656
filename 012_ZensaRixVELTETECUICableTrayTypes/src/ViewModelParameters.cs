using Autodesk.Revit.DB;

namespace ZensaRix.VELTETEC.UI.CableTrayTypes
{
    /// <summary>
    /// The document the view model works on, and whether a selection is only shown (true) or also
    /// written back as the default type (false).
    /// </summary>
    internal static class ViewModelParameters
    {
        internal static Document Document { get; set; }

        internal static bool IsBlock { get; set; }
    }
}
