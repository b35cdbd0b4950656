/*
 * Reads and maintains the add-in's keys under the current user's registry hive. An Installations
 * key holds values whose GUID names map to configuration file paths, and a Settings key holds one
 * subkey per plugin. Every access goes through CreateSubKey, which opens an existing key or
 * creates it, so the keys exist after the first call. Returned keys are owned and must be disposed
 * by the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace Telmelia.BIM.Revit.PluginHandler
{
    public static class RegistryHelper
    {
        private const string SubKeyRoot = @"Software\NORDATOR\RevitPluginHandler";

        private const string SubKeyInstallations = SubKeyRoot + @"\Installations";

        private const string SubKeySettings = SubKeyRoot + @"\Settings";

        public static RegistryKey CreateSubKey(string subKey)
        {
            if (subKey == null)
            {
                throw new ArgumentNullException(nameof(subKey));
            }

            // Opens the key with write access, creating any missing keys along the path.
            return Registry.CurrentUser.CreateSubKey(subKey);
        }

        public static RegistryKey CreateSettingsSubKey(string subKey)
        {
            return CreateSubKey(SubKeySettings + @"\" + subKey);
        }

        public static IReadOnlyList<string> GetSettingsRegistrySubKeys()
        {
            using (var key = CreateSubKey(SubKeySettings))
            {
                if (key == null)
                {
                    throw new Exception(@"Registry key not found: " + SubKeySettings);
                }

                return key.GetSubKeyNames().ToList();
            }
        }

        public static IDictionary<Guid, string> GetInstallationRegistryValues()
        {
            using (var key = CreateSubKey(SubKeyInstallations))
            {
                if (key == null)
                {
                    throw new Exception(@"Registry key not found: " + SubKeyInstallations);
                }

                var result = new Dictionary<Guid, string>();

                // Values whose names are not GUIDs, or whose data is not a string, are skipped;
                // two names that parse to the same GUID, such as with and without braces, make Add
                // throw.
                foreach (var valueName in key.GetValueNames())
                {
                    if (!Guid.TryParse(valueName, out var identifier))
                    {
                        continue;
                    }

                    if (!(key.GetValue(valueName) is string configurationPathname))
                    {
                        continue;
                    }

                    result.Add(identifier, configurationPathname);
                }

                return result;
            }
        }

        public static void CleanInstallationRegistryValues()
        {
            using (var rootKey = CreateSubKey(SubKeyInstallations))
            {
                if (rootKey == null)
                {
                    throw new Exception(@"Registry key not found: " + SubKeyInstallations);
                }

                foreach (var valueName in rootKey.GetValueNames())
                {
                    var configurationFilename = rootKey.GetValue(valueName) as string;

                    // A value is removed when its data is not a string, its name is not a GUID or
                    // its file no longer exists, so the later read sees only entries that passed
                    // these checks.
                    if (configurationFilename is null || !Guid.TryParse(valueName, out _) || !File.Exists(configurationFilename))
                    {
                        rootKey.DeleteValue(valueName);
                    }
                }
            }
        }
    }
}
