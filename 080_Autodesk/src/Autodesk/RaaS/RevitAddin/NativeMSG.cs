using Autodesk.RaaS.RevitAddin.Properties;

namespace Autodesk.RaaS.RevitAddin
{
    /// <summary>Error messages of the render steps, shown as the add-in's task dialog.</summary>
    internal static class NativeMSG
    {
        /// <summary>The message (or the general error when none is given), with an optional detail such as an error code.</summary>
        internal static void ShowErrorMsg(string message, string detail = null)
        {
            MSG.ShowErrorMessage(message ?? Resources.STR_ERROR_HEAD, detail);
        }
    }
}
