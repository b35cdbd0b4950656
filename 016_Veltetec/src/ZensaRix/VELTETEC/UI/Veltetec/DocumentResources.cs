/*
 * Keeps one Revit document in a static property for shared access.
 */
using Autodesk.Revit.DB;

namespace ZensaRix.VELTETEC.UI.Veltetec
{
    internal static class DocumentResources
    {
        internal static Document Document { get; set; }
    }
}
