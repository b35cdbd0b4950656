/*
 * Holds fixed strings shared by the client helper: a version tag, a file extension, and process
 * and user names.
 */
namespace Autodesk.Revit.RS.Common.Client.Helper
{
    public class ClientConstants
    {
        public const string REVITSERVER_VERSION = "2013";
        public const string gstrCentralFolderRvtExt = ".rvt";
        public const string gstrAutoSyncUserName = "AutoSyncProcess";
        public const string RevitProcessName = "Revit";

        /// <summary>
        /// This is an environment variable's name, not its value; its 2013 suffix matches
        /// REVITSERVER_VERSION.
        /// </summary>
        public const string RevitServerAcceleratorEnvironmentVariable = "RSACCELERATOR2013";
    }
}
