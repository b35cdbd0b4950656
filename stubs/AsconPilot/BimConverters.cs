// Stands in for the document server's BIM converter contracts (namespace Ascon.Pilot.BimConverters.Core):
// the converter plug-in interface, its requests and settings, the journalled server operations and
// the remote commands a conversion farm answers.
using System;
using System.Collections.Generic;
using Ascon.Pilot.Common;
using Ascon.Pilot.DataClasses;

namespace Ascon.Pilot.BimConverters.Core
{
    public interface IConverterToIfc : IDisposable
    {
        string Name { get; }
        IEnumerable<DRule> Rules { get; }
        IEnumerable<ConverterSettingDescriptor> Settings { get; }
        void Initialize();
        string Convert(ConverterRequest request);
        bool IsConverterInstalled();
    }

    public class ConverterRequest
    {
        public string Path { get; set; }
        public Dictionary<string, string> Settings { get; set; } = new Dictionary<string, string>();
    }

    [Serializable]
    public class ConverterSettingDescriptor
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
    }

    [Serializable]
    public class ConverterGlobalSettingsDescriptor
    {
        public string ConverterTitle { get; set; }
        public ConverterSettingDescriptor[] Settings { get; set; }
    }

    public enum ServerOperationKind
    {
        CadFarmConvert = 1
    }

    public enum ServerOperationStatus
    {
        Initialized,
        SettingsRead,
        Download,
        DownloadCompleted,
        FilesDownloaded,
        Queued,
        Source,
        Converting,
        ConvertPrepare,
        ConvertInProgress,
        ConvertCompleted,
        FileConverted,
        UploadCompleted,
        Done,
        Completed,
        CompletedWithError,
        CancelRequest,
        Cancelled,
        ServerDownCancelled
    }

    /// <summary>One journalled conversion.</summary>
    public class ServerOperation : IProvideDto<ServerOperation>
    {
        public Guid Id { get; set; }
        public ServerOperationStatus Status { get; set; }
        public ServerOperationKind Kind { get; set; }
        public string FileName { get; set; }
        public Guid IfcObjectId { get; set; }
        public DateTime TimeStampUtc { get; set; }
        public int UserId { get; set; }
        public int ProgressValue { get; set; }
        public string Error { get; set; }
        public Guid SettingsSource { get; set; }

        public ServerOperation Dto => this;
    }

    /// <summary>Remote command: process a file object again.</summary>
    public interface IFileOperationManager
    {
        void Process(Guid ifcObjectId);
    }

    /// <summary>Remote commands of a conversion farm.</summary>
    public interface ICadFarmOperationManager
    {
        string GetVersion();
        IReadOnlyList<ServerOperation> GetResentServerOperations(int limit, int offset);
        void RequestCancelProcessing(Guid operationId);
        void RequestRepeatProcessing(Guid operationId);
    }

    public interface IBimOperationsCallback
    {
        void OnServerOperationsChanged();
    }

    /// <summary>Registers handlers for the commands that clients send to a named command processor.</summary>
    public interface IRemoteCommandsApi
    {
        void RegisterCommandHandler<T>(T handler);
    }

    /// <summary>The server-wide BIM settings object.</summary>
    public static class BimGlobalSettings
    {
        public static readonly Guid SettingsObjectId = new Guid("45E06BFC-C1C2-44AD-A89C-00B82E9EFC92");

        /// <summary>Followed by a file extension without its dot: names the command processor for that extension.</summary>
        public const string FileSettingsAttributePrefix = "bim_command_processor_";
    }
}
