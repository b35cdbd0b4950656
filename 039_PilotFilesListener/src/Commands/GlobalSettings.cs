/*
 * Keeps a command processor name for each file extension as attributes of one shared settings
 * object on the server, and creates that object on construction if it is missing. Reads go to the
 * backend on each call, and each registration is applied as its own server changeset.
 */
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.DataClasses;
using Ascon.Pilot.DataModifier;
using System;

namespace PilotFilesListener.Commands
{

    /// <summary>
    /// Типы команд и соответствующие одной команде обработчики
    /// </summary>
    internal class GlobalSettings : IGlobalSettings
    {
        readonly IBackend _dataSource;

        public GlobalSettings(IBackend dataSource)
        {
            _dataSource = dataSource;
            InitGlobalSettings();
        }

        public string GetCommandProcessor(string fileExtension)
        {
            // The attribute key is the prefix plus the extension exactly as passed, for example
            // prefix + "ifc". A missing attribute gives null, which callers treat as no processor
            // registered.
            return _dataSource.GetObject(BimGlobalSettings.SettingsObjectId).Attributes
                .TryGetValue(BimGlobalSettings.FileSettingsAttributePrefix + fileExtension, out DValue extSettings)
                ? (string)extSettings
                : null;
        }

        public void RegisterCommandProcessor(string fileExtension, string commandProcessorName)
        {
            var settingsObject = _dataSource.GetObject(BimGlobalSettings.SettingsObjectId);
            var modifier = new Modifier(_dataSource, ChangesetDataSource.Server);
            modifier.EditObject(settingsObject).SetAttribute(BimGlobalSettings.FileSettingsAttributePrefix + fileExtension, commandProcessorName);
            modifier.Apply();
        }

        private void InitGlobalSettings()
        {
            // Creation is skipped when the object already exists, so constructing this class again
            // writes nothing.
            if (_dataSource.GetObject(BimGlobalSettings.SettingsObjectId) != null)
                return;

            var modifier = new Modifier(_dataSource, ChangesetDataSource.Server);
            var type = _dataSource.GetType("bim_settings");
            modifier.CreateObject(BimGlobalSettings.SettingsObjectId, Guid.Empty, type.Id);
            modifier.Apply();
        }
    }
}
