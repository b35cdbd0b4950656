/*
 * Holds what the handler knows about one installed plugin: its parsed model, the folder of its
 * configuration file, the GUID it is registered under and its static command modes. Every
 * reference except EnvironmentSettings is required and fixed after construction.
 */
using System;
using System.Collections.Generic;
using Telmelia.BIM.Revit.Core.Settings;
using Telmelia.BIM.Revit.PluginModels;

namespace Telmelia.BIM.Revit.PluginHandler
{
    public sealed class PluginRegistration
    {
        public PluginRegistration(string rootDirectory, PluginModel model, Guid configurationKey, string configurationFilename, IReadOnlyList<StaticCommandMode> availableStaticCommandModes)
        {
            Model = model ?? throw new ArgumentNullException(nameof(model));
            RootDirectory = rootDirectory ?? throw new ArgumentNullException(nameof(rootDirectory));
            // Being a struct, the GUID needs no null check; it keys the handler's registrations
            // and names the plugin's settings subkey.
            ConfigurationKey = configurationKey;
            ConfigurationFilename = configurationFilename ?? throw new ArgumentNullException(nameof(configurationFilename));
            AvailableStaticCommandModes = availableStaticCommandModes ?? throw new ArgumentNullException(nameof(availableStaticCommandModes));
        }

        public string RootDirectory { get; }
        public PluginModel Model { get; }

        public Guid ConfigurationKey { get; }
        public string ConfigurationFilename { get; }

        public IReadOnlyList<StaticCommandMode> AvailableStaticCommandModes { get; }

        /// <summary>
        /// A fresh settings object per registration, filled from the registry at startup and
        /// written back at shutdown.
        /// </summary>
        public EnvironmentSettings EnvironmentSettings { get; } = new EnvironmentSettings();
    }
}
