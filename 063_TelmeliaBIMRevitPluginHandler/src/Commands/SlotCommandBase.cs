/*
 * Entry point that Revit creates for a command slot: it looks up the registered command for its
 * own concrete type, builds the matching variation once per instance and forwards Execute and
 * IsCommandAvailable to it. Failures in lookup or execution are caught, logged and turned into a
 * crash report. Revit then gets a Failed result or an unavailable command.
 */
using System;
using System.Diagnostics;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.PluginModels;
using Telmelia.BIM.Shared.Logging;

namespace Telmelia.BIM.Revit.PluginHandler.Commands
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public abstract class SlotCommandBase : IExternalCommand, IExternalCommandAvailability
    {
        /// <summary>
        /// Cached variation; it stays null if building it threw, so the next call tries again.
        /// </summary>
        private CommandVariationBase _commandVariation;

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            try
            {
                return GetCommandVariation()
                    .Execute(commandData, ref message, elements);
            }
            catch (Exception ex)
            {
                // Breaks into an attached debugger before logging, so the exception can be
                // inspected where it happened.
                if (Debugger.IsAttached)
                {
                    Debugger.Break();
                }

                LoggerSingleton.Instance.AddException(ex);
                PluginHandlerCrashReporter.TryCreateCrashReport(true);

                return Result.Failed;
            }
        }

        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            try
            {
                return GetCommandVariation()
                    .IsCommandAvailable(applicationData, selectedCategories);
            }
            catch (Exception ex)
            {
                if (Debugger.IsAttached)
                {
                    Debugger.Break();
                }

                LoggerSingleton.Instance.AddException(ex);
                PluginHandlerCrashReporter.TryCreateCrashReport(true);

                return false;
            }
        }

        private CommandVariationBase GetCommandVariation()
        {
            // GetType() is the derived slot class, so each subclass resolves to its own registered
            // command.
            return _commandVariation ?? (_commandVariation = GetCommandVariation(GetType()));
        }

        private static CommandVariationBase GetCommandVariation(Type currentType)
        {
            var commandData = PluginHandlerSingleton.Instance.ResolveType(currentType);
            var commandModel = commandData.CommandModel ?? throw new Exception("CommandModel is not assigned.");
            // The model's runtime type picks the variation; any other model type throws, and the
            // calling method catches that exception.
            switch (commandModel)
            {
                case AssemblyCommandModel assemblyCommandModel:
                    return new AssemblyCommand(commandData.PluginRegistration, assemblyCommandModel);

                case StaticCommandModel staticCommandModel:
                    return new StaticCommand(commandData.PluginRegistration, staticCommandModel);

                default:
                    throw new NotImplementedException(commandData.CommandModel.GetType().Name);
            }
        }
    }
}
