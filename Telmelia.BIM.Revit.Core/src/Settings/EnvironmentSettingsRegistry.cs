using System;
using Microsoft.Win32;
using Telmelia.BIM.Revit.Core.Settings.Model;

namespace Telmelia.BIM.Revit.Core.Settings
{
    /// <summary>
    /// Writes the settings as values of a registry key, one value a setting.
    /// </summary>
    public sealed class EnvironmentSettingsRegistryWriter
    {
        public void Write(RegistryKey key, EnvironmentSettings settings)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            if (settings == null) throw new ArgumentNullException(nameof(settings));
            key.SetValue(nameof(ApiSettings.ApiPath), settings.ApiSettings.ApiPath ?? string.Empty);
            key.SetValue(nameof(ApiSettings.AutomaticApiLogin), settings.ApiSettings.AutomaticApiLogin ? 1 : 0);
            key.SetValue(nameof(ApiSettings.ApiInOwnProcess), settings.ApiSettings.ApiInOwnProcess ? 1 : 0);
            key.SetValue(nameof(ApiSettings.ApiUseTcpConnection), settings.ApiSettings.ApiUseTcpConnection ? 1 : 0);
            key.SetValue(nameof(PinElementSettings.IsPinned), settings.PinElementSettings.IsPinned ? 1 : 0);
            key.SetValue(nameof(PlacementSettings.UseMatchPlacement), settings.PlacementSettings.UseMatchPlacement ? 1 : 0);
            key.SetValue(nameof(SillHeightSettings.SillHeightDoors), settings.SillHeightSettings.SillHeightDoors);
            key.SetValue(nameof(SillHeightSettings.SillHeightWindows), settings.SillHeightSettings.SillHeightWindows);
            key.SetValue(nameof(SynchronizationSettings.UseMasterDetailView), settings.SynchronizationSettings.UseMasterDetailView ? 1 : 0);
            key.SetValue(nameof(SynchronizationSettings.ZeroInstanceElementsToAlternative), settings.SynchronizationSettings.ZeroInstanceElementsToAlternative ? 1 : 0);
        }
    }

    /// <summary>
    /// Reads what the writer wrote; a value that is missing or not a number keeps the setting as it is.
    /// </summary>
    public sealed class EnvironmentSettingsRegistryReader
    {
        public void Read(RegistryKey key, EnvironmentSettings settings)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            if (settings == null) throw new ArgumentNullException(nameof(settings));
            settings.ApiSettings.ApiPath = key.GetValue(nameof(ApiSettings.ApiPath)) as string ?? settings.ApiSettings.ApiPath;
            settings.ApiSettings.AutomaticApiLogin = ReadInt(key, nameof(ApiSettings.AutomaticApiLogin), settings.ApiSettings.AutomaticApiLogin ? 1 : 0) != 0;
            settings.ApiSettings.ApiInOwnProcess = ReadInt(key, nameof(ApiSettings.ApiInOwnProcess), settings.ApiSettings.ApiInOwnProcess ? 1 : 0) != 0;
            settings.ApiSettings.ApiUseTcpConnection = ReadInt(key, nameof(ApiSettings.ApiUseTcpConnection), settings.ApiSettings.ApiUseTcpConnection ? 1 : 0) != 0;
            settings.PinElementSettings.IsPinned = ReadInt(key, nameof(PinElementSettings.IsPinned), settings.PinElementSettings.IsPinned ? 1 : 0) != 0;
            settings.PlacementSettings.UseMatchPlacement = ReadInt(key, nameof(PlacementSettings.UseMatchPlacement), settings.PlacementSettings.UseMatchPlacement ? 1 : 0) != 0;
            settings.SillHeightSettings.SillHeightDoors = ReadInt(key, nameof(SillHeightSettings.SillHeightDoors), settings.SillHeightSettings.SillHeightDoors);
            settings.SillHeightSettings.SillHeightWindows = ReadInt(key, nameof(SillHeightSettings.SillHeightWindows), settings.SillHeightSettings.SillHeightWindows);
            settings.SynchronizationSettings.UseMasterDetailView = ReadInt(key, nameof(SynchronizationSettings.UseMasterDetailView), settings.SynchronizationSettings.UseMasterDetailView ? 1 : 0) != 0;
            settings.SynchronizationSettings.ZeroInstanceElementsToAlternative = ReadInt(key, nameof(SynchronizationSettings.ZeroInstanceElementsToAlternative), settings.SynchronizationSettings.ZeroInstanceElementsToAlternative ? 1 : 0) != 0;
        }

        private static int ReadInt(RegistryKey key, string name, int fallback)
        {
            return key.GetValue(name) is int value ? value : fallback;
        }
    }
}
