/*
 * Holds string and numeric constants used by both the server administration tool and the server
 * service, so both sides agree on version text, URI scheme prefixes, binding and service names,
 * file extensions and folder names.
 */
namespace Autodesk.Revit.RS.Common.ClientServer.Helper
{
    public class SharedConstants
    {
        #region Constants shared by the Revit Server Admin Tool and the Revit Server Windows Service.

        public const string REVITSERVER_VERSION = "2014";

        /// <summary>
        /// Scheme prefixes include the trailing "://", so a host name can be appended directly.
        /// </summary>
        public const string gstrHttpSchemePrefix = "http://";
        public const string gstrNetTcpSchemePrefix = "net.tcp://";

        public const string gstrCentralFolderRvtExt = ".rvt";

        public const string BindingNameTcpStreaming = "TcpStreaming";
        public const string BindingNameFastResponse = "FastResponse";
        public const string BindingNameTcpNonStreaming = "PermissionsCentralWebService_NetTcpBinding";

        public const string CompressedFileExtension = ".gz";
        public const string ElementPermissionsTempFilePrefix = "ElementPermissions";

        /// <summary>
        /// This name and the app pool name below both contain the version text 2014 written out
        /// literally rather than built from REVITSERVER_VERSION, so all three must change together.
        /// </summary>
        public const string RevitServerRolesEnvironmentVariable = "RSROLE2014";
        /// <summary>
        /// IIS APPPOOL\ is the form Windows uses for an application pool's virtual account; the
        /// backslash is escaped in the C# literal.
        /// </summary>
        public const string AppPoolUserName = "IIS APPPOOL\\RevitServerAppPool2014";
        public const string RevitProcessName = "Revit";

        public const string modelDataFolderName = "Data";
        public const string RevitModelIdentificationFile = "Model.rvt";

        #region Service endpoints and related constants shared by the Revit Server Tool and Revit Server Windows Service.

        public const string ModelServiceName = "ModelService";
        public const string DownloadServiceName = "IFileDownloadService";
        public const string FilesServiceName = "IFilesService";
        public const string UploadServiceName = "IFileUploadService";

        #endregion //Service endpoints and related constants shared by the Revit Server Tool and Revit Server Windows Service.

        /// <summary>
        /// Extensions include the leading dot, so they can be appended to a base name as they are.
        /// </summary>
        public const string NonElementStreamFileExtension = ".dat";
        public const string ElementStreamFileExtension = ".rws";
        public const string ChunkFileExtension = ".chk";
        public const string PermssionsDataFileExtension = ".psd";

        /// <summary>
        /// The classic Windows maximum path length, in characters.
        /// </summary>
        public const int MAX_PATH = 260;

        public const string REVITSERVERPATH_PREFIX = "RSN://";

        public const string MirroredPermFolderName = "MirroredPermissions";

        public const string LoadBalancerInitials = "revitserver-stag-vpc";
        public const string LoadBalancerIncomingPortForTCP = "2112";

        public const string NodeInfoManagerName = "NodeInfoManager";

        /// <summary>
        /// Constant to indicate unknown user.
        /// Used in cases where the user name can't be retrieved (thru Windows identity), e.g: when not using windows authentication
        /// </summary>
        public const string UnknownUserName = "Unknown";

        #endregion //Constants shared by the Revit Server Admin Tool and the Revit Server Windows Service.
    }
}
