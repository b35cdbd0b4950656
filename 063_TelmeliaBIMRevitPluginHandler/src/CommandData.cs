/*
 * Immutable pairing of a plugin registration with one of its command models, both required to be
 * non-null; PluginHandler stores one per command type so ResolveType can return it when that
 * command runs.
 */
using System;
using Telmelia.BIM.Revit.PluginModels;

namespace Telmelia.BIM.Revit.PluginHandler
{
    public sealed class CommandData
    {
        public CommandData(PluginRegistration pluginRegistration, CommandModel commandModel)
        {
            PluginRegistration = pluginRegistration ?? throw new ArgumentNullException(nameof(pluginRegistration));
            CommandModel = commandModel ?? throw new ArgumentNullException(nameof(commandModel));
        }

        public PluginRegistration PluginRegistration { get; }
        public CommandModel CommandModel { get; }
    }
}
