/*
 * Sets up remote command handling. It first makes the global settings name CAD Farm as the
 * processor for each extension that the converter's rules cover. It then registers the
 * repeat-processing service and a new CadFarmManager as handlers for their interfaces.
 */
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.DataClasses;
using PilotFilesListener.Converters;
using PilotFilesListener.Operations;
using System.Linq;

namespace PilotFilesListener.Commands
{
    internal class ServerCommandsService
    {
        readonly IRemoteCommandsApi _remoteCommandsApi;
        private readonly ILogOperationsManager _operationsManager;
        private readonly IRepeatProcessingService _repeatProcessingService;
        private readonly IGlobalSettings _settingsReader;
        private readonly ICadFarmConverter _converter;

        public ServerCommandsService(IRemoteCommandsApi remoteCommandsApi, ILogOperationsManager operationsManager,
                                    IRepeatProcessingService repeatProcessingService, IGlobalSettings settingsReader,
                                    ICadFarmConverter converter)
        {
            _remoteCommandsApi = remoteCommandsApi;
            _operationsManager = operationsManager;
            _repeatProcessingService = repeatProcessingService;
            _settingsReader = settingsReader;
            _converter = converter;
        }

        public void RegisterCommands()
        {
            // Leading dots are trimmed, so ".ifc" and "ifc" become one entry. Distinct compares
            // case-sensitively, so ".IFC" and ".ifc" stay two entries.
            var fileExtensions = _converter.Rules.Select(r=>r.FileExtension.TrimStart('.')).Distinct();
            foreach (var fileExtension in fileExtensions)
            {
                var fileProcessor = _settingsReader.GetCommandProcessor(fileExtension);
                // Writing only when the stored name differs, including when none is stored, avoids
                // a server changeset per extension on every start.
                if (fileProcessor != "CAD Farm")
                    _settingsReader.RegisterCommandProcessor(fileExtension, "CAD Farm");
            }

            _remoteCommandsApi.RegisterCommandHandler<IFileOperationManager>(_repeatProcessingService);

            var cadFarmOperationManager = new CadFarmManager(_operationsManager, _repeatProcessingService);
            _remoteCommandsApi.RegisterCommandHandler<ICadFarmOperationManager>(cadFarmOperationManager);
        }
    }
}
