/*
 * Turns one object change under one rule into a conversion job, queued under the changed object's
 * id. The job looks for the object's file whose name matches its title attribute and has the
 * rule's extension. A matching file goes through a logged operation: its settings are read, the
 * file is downloaded and handed to the rule's converting queue. The converted result is uploaded
 * as a new .ifc file version. Once the log operation is created, the success callback, the error
 * callback and the catch block each finish by calling the change-accepting action with the
 * changeset and rule ids.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.DataClasses;
using log4net;
using PilotFilesListener.Converters;
using PilotFilesListener.Operations;
using PilotFilesListener.Settings;

namespace PilotFilesListener
{
    internal class ChangeProcessor : IChangeProcessor
    {
        /// <summary>
        /// Called with the changeset identity and the rule id to report that handling of the change
        /// is finished, whatever the outcome.
        /// </summary>
        private readonly Action<Guid, Guid> _changeAcceptingAction;
        private readonly ILog _logger;
        private readonly ILogOperationsManager _operationManager;
        private readonly IFilesController _filesController;
        /// <summary>
        /// Maps each rule to the converting queue of the converter it belongs to. The map is shared
        /// with and filled by the owner.
        /// </summary>
        private readonly Dictionary<DRule, ConvertingQueue> _convertingQueueList;
        private readonly IConverterSettingsProvider _settingsProvider;
        /// <summary>
        /// Jobs are keyed by object id, so work for one object is grouped under that key.
        /// </summary>
        private readonly QueueByObject _queueByObject = new QueueByObject();

        public ChangeProcessor(Action<Guid, Guid> changeAcceptingAction, Dictionary<DRule, ConvertingQueue> convertingQueueList, ILogOperationsManager operationManager, IFilesController filesController, IConverterSettingsProvider settingsProvider, ILog logger)
        {
            _changeAcceptingAction = changeAcceptingAction;
            _convertingQueueList = convertingQueueList;
            _operationManager = operationManager;
            _filesController = filesController;
            _settingsProvider = settingsProvider;
            _logger = logger;
        }

        public void Process(DChange change, DRule rule, Guid changesetDataIdentity)
        {
            _queueByObject.Enqueue(change.New.Id, () =>
            {
                // Picks the file whose name equals the object's title attribute; objects without
                // that attribute or without a file snapshot get no file.
                var file = change.New.Attributes.ContainsKey("Title 4C281306-E329-423A-AF45-7B39EC30273F") && change.New.ActualFileSnapshot != null
                    ? change.New.ActualFileSnapshot.Files.FirstOrDefault(x => x.Name == (string)change.New.Attributes["Title 4C281306-E329-423A-AF45-7B39EC30273F"])
                    : null;
                // The extension check is case-sensitive. A missing file or a wrong extension is
                // not an error: the change is accepted at once and no log operation is created.
                if (file == null || !file.Name.EndsWith(rule.FileExtension))
                {
                    _changeAcceptingAction(changesetDataIdentity, rule.Id);
                    return;
                }

                var logOperation = _operationManager.CreateOperation(file.CreatorId, file.Name, change.New.Id);
                // Status goes from Initialized to SettingsRead, FilesDownloaded, FileConverted and
                // Done, so the log shows the last step reached.
                logOperation.ChangeStatus(ServerOperationStatus.Initialized);
                try
                {
                    // Throws KeyNotFoundException if the rule has no queue. The outer catch then
                    // records the error and accepts the change.
                    var convertingQueue = _convertingQueueList[rule];
                    var operationSettings = _settingsProvider.ReadSettings(change.New, convertingQueue.Converter);
                    logOperation.SetSettingsSource(operationSettings.SettingsSource);
                    logOperation.ChangeStatus(ServerOperationStatus.SettingsRead);
                    var filePath = _filesController.Download(file, logOperation);
                    logOperation.ChangeStatus(ServerOperationStatus.FilesDownloaded);
                    var request = new ConverterRequest
                    {
                        Path = filePath,
                        Settings = operationSettings.SettingsValues
                    };

                    // Convert takes a success callback that receives the converted file path and
                    // an error callback that receives an exception.
                    convertingQueue.Convert(request, logOperation, resultPath =>
                    {
                        try
                        {
                            // Cancellation is checked only after conversion has finished. A
                            // cancelled operation uploads no new version.
                            if (_operationManager.IsOperationCancellationRequested(logOperation.GetOperationId()))
                            {
                                logOperation.ChangeStatus(ServerOperationStatus.Cancelled);
                                _changeAcceptingAction(changesetDataIdentity, rule.Id);
                                return;
                            }
                            logOperation.ChangeStatus(ServerOperationStatus.FileConverted);
                            // Keeps the base name and replaces the extension, so "model.dwg"
                            // becomes "model.ifc".
                            var fileName = Path.ChangeExtension(file.Name, ".ifc");
                            _filesController.UploadNewFileVersion(resultPath, change.New, fileName, DateTime.UtcNow);
                            try
                            {
                                // Removes both the downloaded source and the converted output.
                                // Failures here are swallowed, so the operation can still reach
                                // Done.
                                File.Delete(filePath);
                                File.Delete(resultPath);
                            }
                            catch
                            {
                                // ignored
                            }

                            logOperation.ChangeStatus(ServerOperationStatus.Done);
                            _changeAcceptingAction(changesetDataIdentity, rule.Id);
                        }
                        catch (Exception ex)
                        {
                            // An upload or status failure inside the success callback is logged
                            // against the operation, and the change is still accepted.
                            _logger.Error(ex.Message, ex);
                            logOperation.SetErrorStatus(ex);
                            _changeAcceptingAction(changesetDataIdentity, rule.Id);
                        }
                    }, exception =>
                    {
                        _logger.Error(exception.Message, exception);
                        logOperation.SetErrorStatus(exception);
                        _changeAcceptingAction(changesetDataIdentity, rule.Id);
                    });
                }
                catch (Exception e)
                {
                    _logger.Error(e.Message, e);
                    logOperation.SetErrorStatus(e);
                    _changeAcceptingAction(changesetDataIdentity, rule.Id);
                }
            });
        }
    }
}
