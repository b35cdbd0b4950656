using System;
using Telmelia.BIM.Revit.Core.Settings;
using Telmelia.BIM.Revit.Core.Settings.Model;

namespace Telmelia.BIM.Revit.Dialogs.Settings.ViewModels
{
    /// <summary>
    /// The settings dialog edits the settings it is given; ResetSettings asks for the defaults instead.
    /// </summary>
    public sealed class SettingsViewModel
    {
        public SettingsViewModel(EnvironmentInformation environmentInformation, EnvironmentSettings environmentSettings)
        {
            EnvironmentInformation = environmentInformation ?? throw new ArgumentNullException(nameof(environmentInformation));
            GeneralSettingsViewModel = new GeneralSettingsViewModel(environmentSettings ?? throw new ArgumentNullException(nameof(environmentSettings)));
        }

        public EnvironmentInformation EnvironmentInformation { get; }

        public GeneralSettingsViewModel GeneralSettingsViewModel { get; }

        public bool ResetSettings { get; set; }
    }

    public sealed class GeneralSettingsViewModel
    {
        public GeneralSettingsViewModel(EnvironmentSettings settings)
        {
            Settings = settings;
            ApiSettingsViewData = new ApiSettingsViewData(settings.ApiSettings);
            SynchronizationSettingsViewData = new SynchronizationSettingsViewData(settings.SynchronizationSettings);
        }

        public EnvironmentSettings Settings { get; }

        public ApiSettingsViewData ApiSettingsViewData { get; }

        public SynchronizationSettingsViewData SynchronizationSettingsViewData { get; }
    }

    public sealed class ApiSettingsViewData
    {
        public ApiSettingsViewData(ApiSettings settings)
        {
            Settings = settings;
        }

        public ApiSettings Settings { get; }

        /// <summary>The section can be edited (the plugin uses the design program's API).</summary>
        public bool SettingsAvailable { get; set; }

        /// <summary>The automatic login choice is shown (the plugin can keep a login).</summary>
        public bool AutomaticApiLoginVisibility { get; set; }
    }

    public sealed class SynchronizationSettingsViewData
    {
        public SynchronizationSettingsViewData(SynchronizationSettings settings)
        {
            Settings = settings;
        }

        public SynchronizationSettings Settings { get; }

        public bool SettingsAvailable { get; set; }
    }
}
