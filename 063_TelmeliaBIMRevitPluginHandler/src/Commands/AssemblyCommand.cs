/*
 * Runs a Revit command that lives in a separate assembly: a path is built from the plugin's root
 * directory and the model's assembly location, the assembly is loaded from its bytes, and the type
 * matching the model's full class name is created and given the call. Exceptions thrown here reach
 * SlotCommandBase, which logs them.
 */
using System;
using System.IO;
using System.Reflection;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.PluginModels;

namespace Telmelia.BIM.Revit.PluginHandler.Commands
{
    public sealed class AssemblyCommand : CommandVariationBase<AssemblyCommandModel>
    {
        public AssemblyCommand(PluginRegistration pluginRegistration, AssemblyCommandModel commandModel)
            : base(pluginRegistration, commandModel)
        {
        }

        public override Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            var defaultFilenameBuilder = new PathBuilder();
            if (!defaultFilenameBuilder.BuildFilename(PluginRegistration.RootDirectory, CommandModel.AssemblyLocation, out var assemblyFilepath))
            {
                throw new Exception("Unable to locate assembly.");
            }

            // Reading and loading happen on every execution, so each run loads whatever file is at
            // the path at that moment.
            var assemblyRaw = Assembly.Load(File.ReadAllBytes(assemblyFilepath));
            var commandContainingTypes = assemblyRaw.GetTypes();

            var commandFilter = new RevitCommandFilter();
            var filteredTypes = commandFilter.FilterCommandsFromTypes(commandContainingTypes, CommandModel.FullClassName);
            if (filteredTypes.Count == 0)
            {
                throw new Exception("Command type not found.");
            }

            // Only the first matching type is used.
            var command = (IExternalCommand) Activator.CreateInstance(filteredTypes[0]);
            return command.Execute(commandData, ref message, elements);
        }

        public override bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return true;
        }
    }
}
