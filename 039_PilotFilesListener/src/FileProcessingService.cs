/*
 * Decides whether a changed object should be processed, based on a processing mode kept in a
 * global settings object. The mode is read once in the constructor. It is read again whenever the
 * data source reports a change to that settings object, so edits take effect while running.
 * Dispose removes that subscription. Whenever the settings cannot be loaded, the mode falls back
 * to Marked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.DataClasses;
using Ascon.Pilot.DataModifier;
using PilotFilesListener.Settings;

namespace PilotFilesListener
{
    internal class FileProcessingService : IObjectChangeListener, IFileProcessingService, IDisposable
    {
        private readonly IDataSource _dataSource;
        private SourceFilesProcessingType _sourceFilesProcessingType;

        public FileProcessingService(IDataSource dataSource)
        {
            _dataSource = dataSource;
            _dataSource.Subscribe(new[] {BimGlobalSettings.SettingsObjectId}, this);

            var settings = LoadCommonSettings(BimGlobalSettings.SettingsObjectId);
            // LoadCommonSettings returns null when the object or its attribute is missing, and
            // that case becomes Marked.
            _sourceFilesProcessingType = settings?.SourceFilesProcessingType ?? SourceFilesProcessingType.Marked;
        }

        public bool CanProcessChange(INChange change)
        {
            if (_sourceFilesProcessingType == SourceFilesProcessingType.All)
            {
                return true;
            }

            // In Marked mode, only objects whose new state carries the auto-processing attribute
            // pass; the attribute's value is not checked, so any value counts.
            return change.New.Attributes.ContainsKey("pilot_bim_file_auto_processing");
        }

        public void Notify(IEnumerable<Guid> ids)
        {
            foreach (Guid id in ids)
            {
                // Other ids in the batch are ignored; only the settings object triggers a reload.
                if (id == BimGlobalSettings.SettingsObjectId)
                {
                    var settings = LoadCommonSettings(id);
                    _sourceFilesProcessingType = settings?.SourceFilesProcessingType ?? SourceFilesProcessingType.Marked;
                }
            }
        }

        public void Dispose()
        {
            _dataSource.Unsubscribe(new[] { BimGlobalSettings.SettingsObjectId }, this);
        }

        private CommonSettings LoadCommonSettings(Guid id)
        {
            var settings = _dataSource.GetObject(id);
            // The serialized settings live as a string in a single attribute on the settings
            // object.
            if (settings == null || !settings.Attributes.ContainsKey("bim_common_settings"))
                return null;

            var descriptor = new SettingsDescriptorSerializer();
            return descriptor.DeserializeCommon(settings.Attributes["bim_common_settings"].StrValue);
        }
    }
}
