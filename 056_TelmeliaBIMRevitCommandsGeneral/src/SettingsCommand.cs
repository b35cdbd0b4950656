/*
 * Shows the settings dialog on a working copy of the environment settings and changes the live
 * settings only when the dialog is confirmed. After confirmation the live settings take either a
 * newly constructed EnvironmentSettings or the working copy; cancelling leaves them as they were.
 */
using System;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.Core.Settings;
using Telmelia.BIM.Revit.Dialogs.Settings.ViewModels;
using Telmelia.BIM.Revit.Dialogs.Settings.Views;
using Telmelia.BIM.Revit.Dialogs.Shared;
using Telmelia.BIM.Shared.MVVM.Controller;

namespace Telmelia.BIM.Revit.Commands.General
{
    public sealed class SettingsCommand : IRevitCommand
    {
        public RevitCommandResult Execute(RevitCommandParameter parameter)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException(nameof(parameter));
            }

            // Copy current settings.
            var originalEnvironmentSettings = new EnvironmentSettings();
            // The view model works on this copy, not on parameter.EnvironmentSettings.
            originalEnvironmentSettings.ApplyFrom(parameter.EnvironmentSettings);

            // Create ViewModel and View.
            var settingsViewModel = new SettingsViewModel(parameter.EnvironmentInformation, originalEnvironmentSettings);
            // The environment configuration decides whether the API and synchronization sections
            // can be used; the synchronization section also depends on ApiAvailable.
            settingsViewModel.GeneralSettingsViewModel.ApiSettingsViewData.SettingsAvailable = parameter.EnvironmentConfiguration.ApiAvailable;
            settingsViewModel.GeneralSettingsViewModel.ApiSettingsViewData.AutomaticApiLoginVisibility =
                parameter.EnvironmentConfiguration.ApiPermanentLoginAvailable;
            settingsViewModel.GeneralSettingsViewModel.SynchronizationSettingsViewData.SettingsAvailable =
                parameter.EnvironmentConfiguration.ApiAvailable;

            var view = ViewFactory.Create<SettingsView>(settingsViewModel);
            // Returning here skips both write-backs below, so the live settings keep their
            // previous values.
            if (!view.ShowDialog(parameter.UiApplication.MainWindowHandle))
            {
                return new RevitCommandResult(Autodesk.Revit.UI.Result.Cancelled);
            }

            // Save settings.
            if (settingsViewModel.ResetSettings)
            {
                // Reset settings.
                parameter.EnvironmentSettings.ApplyFrom(new EnvironmentSettings());
            }
            else
            {
                // Apply current settings.
                parameter.EnvironmentSettings.ApplyFrom(originalEnvironmentSettings);
            }

            // Succeeded is returned both after a reset and after applying the copy.
            return new RevitCommandResult(Autodesk.Revit.UI.Result.Succeeded);
        }

        public bool IsCommandAvailable(RevitCommandParameter parameter)
        {
            return true;
        }
    }
}
