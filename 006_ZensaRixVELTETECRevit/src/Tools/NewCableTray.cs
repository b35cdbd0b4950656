using Autodesk.Revit.UI;

namespace ZensaRix.VELTETEC.Revit.Tools
{
    /// <summary>
    /// Starts the host's own cable tray tool, which draws trays of the default type set by the ribbon.
    /// </summary>
    internal static class NewCableTray
    {
        internal static void Execute(UIApplication uiApplication)
        {
            uiApplication.PostCommand(RevitCommandId.LookupPostableCommandId(PostableCommand.CableTray));
        }
    }
}
