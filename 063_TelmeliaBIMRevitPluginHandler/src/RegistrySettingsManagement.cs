/*
 * Loads and stores one plugin's EnvironmentSettings in a settings registry subkey named by its
 * configuration GUID in braced form. Reading first checks that the subkey exists and returns false
 * otherwise, leaving the settings untouched. Writing creates the subkey when needed.
 */
using System;
using System.Linq;
using Telmelia.BIM.Revit.Core.Settings;

namespace Telmelia.BIM.Revit.PluginHandler
{
    public sealed class RegistrySettingsManagement
    {
        private readonly string _configurationKeyString;

        public RegistrySettingsManagement(Guid configurationKey)
        {
            _configurationKeyString = configurationKey.ToString("B");
        }

        public void WriteToRegistry(EnvironmentSettings environmentSettings)
        {
            if (environmentSettings is null)
            {
                throw new ArgumentNullException(nameof(environmentSettings));
            }

            using (var subKey = RegistryHelper.CreateSettingsSubKey(_configurationKeyString))
            {
                new EnvironmentSettingsRegistryWriter().Write(subKey, environmentSettings);
            }
        }

        public bool ReadFromRegistry(EnvironmentSettings environmentSettings)
        {
            if (environmentSettings is null)
            {
                throw new ArgumentNullException(nameof(environmentSettings));
            }

            var environmentSettingsRegistrySubKeys = RegistryHelper.GetSettingsRegistrySubKeys();
            // The check is made on names, case-insensitively, because opening through
            // CreateSettingsSubKey would create an empty key for a plugin never saved.
            var environmentSettingsRegistrySubKeyFound = environmentSettingsRegistrySubKeys.Contains(_configurationKeyString, StringComparer.OrdinalIgnoreCase);
            if (!environmentSettingsRegistrySubKeyFound)
            {
                return false;
            }

            using (var subKey = RegistryHelper.CreateSettingsSubKey(_configurationKeyString))
            {
                new EnvironmentSettingsRegistryReader().Read(subKey, environmentSettings);
            }

            return true;
        }

        public bool ReadFromRegistry(out EnvironmentSettings environmentSettings)
        {
            // New default settings are handed out even when false is returned.
            return ReadFromRegistry(environmentSettings = new EnvironmentSettings());
        }
    }
}
