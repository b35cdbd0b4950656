/*
 * Creates a PluginHandler for a Revit session. Command types are reflected from this factory's
 * assembly into a queue, then each configured plugin's XML file is read into a registration and
 * registered in dictionary order, which builds its ribbon. Registrations are produced lazily, so
 * each file is read just before it is registered, and a missing file throws after earlier plugins
 * are already on the ribbon.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Telmelia.BIM.Revit.PluginHandler.Commands;
using Telmelia.BIM.Revit.PluginModels;
using Telmelia.BIM.Revit.PluginModels.IO;

namespace Telmelia.BIM.Revit.PluginHandler
{
    public sealed class PluginHandlerFactory
    {
        public PluginHandler CreateConfigured(Autodesk.Revit.UI.UIControlledApplication application, IDictionary<Guid, string> configurations)
        {
            if (configurations == null)
            {
                throw new ArgumentNullException(nameof(configurations));
            }

            var commandReflector = new SlotCommandReflector();
            var commandQueue = commandReflector.ReflectTypes(GetType().Assembly);

            var pluginHandler = new PluginHandler(application, commandQueue);

            foreach (var pluginRegistration in GetPluginRegistrations(configurations))
            {
                pluginHandler.Register(pluginRegistration);
            }

            return pluginHandler;
        }

        private IEnumerable<PluginRegistration> GetPluginRegistrations(IDictionary<Guid, string> configurations)
        {
            if (configurations == null)
            {
                throw new ArgumentNullException(nameof(configurations));
            }

            foreach (var configuration in configurations)
            {
                var identifier = configuration.Key;
                var configurationFilename = configuration.Value;

                if (!File.Exists(configurationFilename))
                {
                    // The exception's message is the parameter name, and its FileName is the
                    // missing path.
                    throw new FileNotFoundException(nameof(configurationFilename), configurationFilename);
                }

                var pluginModel = new PluginModelXmlFileReader().ReadFromFile(configurationFilename);

                // The configuration file's folder becomes the root for relative image paths, and
                // Register requires it to exist.
                var rootDirectory = Path.GetDirectoryName(configurationFilename);
                if (rootDirectory == null)
                {
                    throw new DirectoryNotFoundException("Unable to locate plugin root directory for '" + configurationFilename + "'.");
                }

                var availableStaticCommandModes = new PluginModelAnalyzer(pluginModel).AnalyzeAvailableStaticCommandModes();

                // The dictionary key becomes the ConfigurationKey, which must be unique within the
                // handler.
                yield return new PluginRegistration(rootDirectory, pluginModel, identifier, configurationFilename, availableStaticCommandModes);
            }
        }
    }
}
