/*
 * Adds a typed, non-null command model to the shared base, so each concrete variation reads its
 * own model type without casting, and construction fails at once on a null model.
 */
using System;
using Telmelia.BIM.Revit.PluginModels;

namespace Telmelia.BIM.Revit.PluginHandler.Commands
{
    public abstract class CommandVariationBase<TCommandModel> : CommandVariationBase
        where TCommandModel : CommandModel, new()
    {
        protected CommandVariationBase(PluginRegistration pluginRegistration, TCommandModel commandModel)
            : base(pluginRegistration)
        {
            CommandModel = commandModel ?? throw new ArgumentNullException(nameof(commandModel));
        }

        protected TCommandModel CommandModel { get; }
    }
}
