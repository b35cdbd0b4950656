/*
 * Revit's entry point for the add-in. Startup localizes resources, prunes stale installation
 * entries, builds the plugin handler and ribbon from the remaining configurations, publishes the
 * handler through the singleton and loads each plugin's saved settings. Shutdown writes those
 * settings back, clears the singleton and deletes the session's temporary folder. Both methods log
 * any exception, write a crash report without a dialog and return Failed instead of throwing to
 * Revit.
 */
using System;
using System.Diagnostics;
using System.IO;
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.Core.Pathes;
using Telmelia.BIM.Shared.Logging;

namespace Telmelia.BIM.Revit.PluginHandler
{
    public sealed class RevitPluginApplication : IExternalApplication
    {
        public Result OnStartup(UIControlledApplication application)
        {
            // The add-in's process logs to the file that its crash reports export.
            LoggerSingleton.Instance.LogModes.Add(LogMode.Debugger | LogMode.File);
            try
            {
                if (application == null)
                {
                    throw new ArgumentNullException(nameof(application));
                }

                var language = application.ControlledApplication.Language;
                new RevitTranslator().Translate(language);

                // Cleaning runs before reading, so entries with missing files or malformed names
                // never reach the factory.
                RegistryHelper.CleanInstallationRegistryValues();
                var pluginConfigurations = RegistryHelper.GetInstallationRegistryValues();

                var pluginHandlerFactory = new PluginHandlerFactory();

                var pluginHandler = pluginHandlerFactory.CreateConfigured(application, pluginConfigurations);

                // Settings are loaded only after the handler is published and the whole ribbon is
                // built.
                PluginHandlerSingleton.SetUp(pluginHandler);

                foreach (var pluginRegistration in PluginHandlerSingleton.Instance)
                {
                    // The boolean result is ignored, so a plugin without saved settings keeps its
                    // defaults.
                    new RegistrySettingsManagement(pluginRegistration.ConfigurationKey).ReadFromRegistry(pluginRegistration.EnvironmentSettings);
                }

                return Result.Succeeded;
            }
            catch (Exception exception)
            {
                if (Debugger.IsAttached)
                {
                    Debugger.Break();
                }

                LoggerSingleton.Instance.AddException(exception);
                PluginHandlerCrashReporter.TryCreateCrashReport(false);
                return Result.Failed;
            }
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            try
            {
                if (application == null)
                {
                    throw new ArgumentNullException(nameof(application));
                }

                // If startup failed before SetUp, Instance throws here and shutdown reports
                // Failed.
                foreach (var pluginRegistration in PluginHandlerSingleton.Instance)
                {
                    // Settings are saved before TearDown, since enumerating plugins needs the
                    // singleton.
                    new RegistrySettingsManagement(pluginRegistration.ConfigurationKey).WriteToRegistry(pluginRegistration.EnvironmentSettings);
                }

                PluginHandlerSingleton.TearDown();

                var currentPluginSessionDirectory = TempPathManager.GetCurrentPluginSessionDirectory(false);
                if (Directory.Exists(currentPluginSessionDirectory))
                {
                    // Deletes recursively, including every file created in this session's folder.
                    Directory.Delete(currentPluginSessionDirectory, true);
                }

                return Result.Succeeded;
            }
            catch (Exception exception)
            {
                if (Debugger.IsAttached)
                {
                    Debugger.Break();
                }

                LoggerSingleton.Instance.AddException(exception);
                PluginHandlerCrashReporter.TryCreateCrashReport(false);
                return Result.Failed;
            }
        }
    }
}
