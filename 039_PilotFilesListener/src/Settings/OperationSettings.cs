/*
 * Result of ReadSettings: the id of the settings' source object and a map from descriptor name to
 * value.
 */
using System;
using System.Collections.Generic;

namespace PilotFilesListener.Settings
{
    public class OperationSettings
    {
        public OperationSettings()
        {
            // The map starts empty, so callers can add to it directly.
            SettingsValues = new Dictionary<string, string>();
        }

        public Guid SettingsSource { get; set; }
        public Dictionary<string, string> SettingsValues { get; set; }
    }
}
