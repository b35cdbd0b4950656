/*
 * Runs the listener's lifecycle against one server. StartListen creates the HTTP client and the
 * event processor and connects. The connection service then calls Connected, which builds the
 * backend, one converting queue per converter, settings, file handling and the change processor,
 * starts event listening, and registers remote commands for each converter. Clear undoes the
 * per-connection state: it deactivates converters, disposes queues and disposes the file
 * processing service. Disconnected and Dispose both run it. StartListen must come first, because
 * Connected uses the client, settings and event processor it creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.DataClasses;
using Ascon.Pilot.Server.Api;
using Ascon.Pilot.Server.Api.Contracts;
using log4net;
using PilotFilesListener.Commands;
using PilotFilesListener.Converters;
using PilotFilesListener.Operations;
using PilotFilesListener.Settings;

namespace PilotFilesListener
{
    public class Client : IConnectionListener, IDisposable
    {
        private readonly ILog _logger;
        private PilotHttpClientWrapper _client;
        private ListenerSettings _settings;
        /// <summary>
        /// Each rule maps to its converter's queue, so several rules of one converter share one
        /// queue. Add throws on a rule already present, so Clear must empty this map before
        /// Connected runs again; Disconnected does that.
        /// </summary>
        private readonly Dictionary<DRule, ConvertingQueue> _queueList = new Dictionary<DRule, ConvertingQueue>();
        private readonly IConnectionService _connectionService;

        private readonly IOperationManagerFactory _operationManagerFactory;

        private FileProcessingService _fileProcessingService;
        private EventChangesProcessor _eventChangesProcessor;

        public Client(ILog logger, IEnumerable<ICadFarmConverter> supportedConverters, IOperationManagerFactory operationManagerFactory)
        {
            _logger = logger;
            SupportedConverters = supportedConverters;
            _operationManagerFactory = operationManagerFactory;
            _connectionService = new ConnectionService(logger);
        }

        public bool IsConnected => _connectionService.IsConnected;

        /// <summary>
        /// Reads the event processor, which exists only after StartListen.
        /// </summary>
        public bool IsListening => _connectionService.IsConnected && _eventChangesProcessor.Rules.Any();

        public IEnumerable<ICadFarmConverter> SupportedConverters { get; }

        public void StartListen(ListenerSettings settings)
        {
            _settings = settings;
            var connectionCredentials = ConnectionCredentials.GetConnectionCredentials(_settings.ConnectionParams);
            _client = new PilotHttpClientWrapper(connectionCredentials.GetConnectionString(), connectionCredentials.GetConnectionProxy());

            _eventChangesProcessor = new EventChangesProcessor(_client, _logger);
            // Registers this object as the connection listener. Connect then calls Connected on
            // this thread when the first attempt succeeds.
            _connectionService.Init(_client, connectionCredentials, this);
            _connectionService.Connect();
        }

        /// <summary>
        /// Subscriptions go straight to the connection service's event, so handlers see Connecting,
        /// Connected and Disconnected states from there.
        /// </summary>
        public event EventHandler<ConnectionStateEventArgs> ConnectionStateChanged
        {
            add => _connectionService.ConnectionStateChanged += value;
            remove => _connectionService.ConnectionStateChanged -= value;
        }

        public void Dispose()
        {
            // Disconnect also calls Disconnected, which runs Clear a second time. By then the
            // converters are inactive and the queue map is empty.
            Clear();
            _connectionService.Disconnect();
            _client?.Dispose();
        }

        /// <summary>
        /// Exceptions are logged and not rethrown, so a failure for one converter does not stop the
        /// loop in Connected from activating the rest.
        /// </summary>
        public void ActivateConverter(ICadFarmConverter converter, bool clearQueue)
        {
            try
            {
                converter.IsActive = true;
                _eventChangesProcessor.ActivateRules(converter.Rules.ToArray(), clearQueue);
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
            }
        }

        public void DeactivateConverter(ICadFarmConverter converter)
        {
            converter.IsActive = false;
            // The null-conditional means that, before StartListen, this only flips IsActive.
            _eventChangesProcessor?.DeactivateRules(converter.Rules.ToArray());
        }

        public void Connected()
        {
            _logger.Debug($"Connected.");

            // This API has no callback and is used only to open the database, which supplies the
            // person and the info for the operation manager.
            var databaseInfo = _client.GetServerApi().OpenDatabase();
            var callback = new ServerCallback();
            var operationManager = _operationManagerFactory.CreateOperationsManager(databaseInfo);
            // This second API carries the callback, so server pushes reach the backend registered
            // below.
            var serverApi = _client.GetServerApi(callback);
            var fileArchiveApi = _client.GetFileArchiveApi();
            var storageProvider = new StorageProvider();
            var backend = new Backend(new FileUploader(fileArchiveApi, storageProvider), serverApi, databaseInfo.Person);

            callback.RegisterListener(backend);
            var converterSettingsProvider = new ConverterSettingsProvider(backend);
            foreach (var converter in SupportedConverters)
            {
                converterSettingsProvider.InitGlobalSettings(converter);
                var convertingQueue = new ConvertingQueue(converter);
                foreach (var rule in converter.Rules)
                {
                    // All rules of the converter share the queue created just above.
                    _queueList.Add(rule, convertingQueue);
                }

                _logger.Debug($"{converter.Name} initialization");
                converter.Initialize();
            }

            var filesController = new FilesController(fileArchiveApi, _settings, backend, storageProvider, new ModifierFactory());
            _fileProcessingService = new FileProcessingService(backend);
            // AcceptChange is handed over as the callback that ChangeProcessor calls when each
            // change is finished.
            var changeProcessor = new ChangeProcessor(AcceptChange, _queueList, operationManager, filesController, converterSettingsProvider, _logger);
            _eventChangesProcessor.StartListen(changeProcessor, _fileProcessingService);

            var repeatingProcessingService = new RepeatProcessingService(SupportedConverters, changeProcessor, backend);
            var remoteCommandsApi = new RemoteCommandsApi(_client.GetServerCommandApi, "CAD Farm");

            var sharedLocalSettingsService = new GlobalSettings(backend);

            foreach (var converter in SupportedConverters)
            {
                // Activation happens only after StartListen on the event processor, and the
                // ClearQueue setting is passed through to rule activation.
                ActivateConverter(converter, _settings.ClearQueue);
                new ServerCommandsService(remoteCommandsApi, operationManager, repeatingProcessingService, sharedLocalSettingsService, converter).RegisterCommands();
            }
        }

        public void Clear()
        {
            foreach (var converter in SupportedConverters)
            {
                if (converter.IsActive)
                {
                    DeactivateConverter(converter);
                }
            }

            foreach (var convertingQueue in _queueList.Values)
            {
                convertingQueue.Dispose();
            }
            
            _queueList.Clear();
            // Null before the first successful connection, hence the null-conditional.
            _fileProcessingService?.Dispose();
        }

        public void Disconnected(Exception exception = null)
        {
            Clear();
            _logger.Debug($"Disconnected.");
            if (exception != null)
            {
                _logger.Debug(exception.Message);
            }
        }

        /// <summary>
        /// Ignored until StartListen has created the event processor.
        /// </summary>
        private void AcceptChange(Guid changesetId, Guid ruleId)
        {
            _eventChangesProcessor?.AcceptChange(changesetId, ruleId);
        }
    }
}
