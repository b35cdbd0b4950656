/*
 * Adapts one StaticCommandModel to Revit's external command calls by forwarding them to an
 * IRevitCommand chosen from the model's Mode. Execute and IsCommandAvailable each first build a
 * RevitCommandParameter from the plugin registration, its branding and the current UIApplication.
 * Both then pass that parameter to the same lazily created linked command.
 */
namespace Telmelia.BIM.Revit.PluginHandler.Commands
{
    using System;

    using Api.Extensions;

    using static Api.Extensions.BranchCheckExtensions;

    using Autodesk.Revit.DB;
    using Autodesk.Revit.UI;

    using PluginModels;

    public sealed class StaticCommand : CommandVariationBase<StaticCommandModel>
    {
        private Api.Commands.IRevitCommand _linkedCommand;

        public StaticCommand(PluginRegistration pluginRegistration, StaticCommandModel commandModel)
            : base(pluginRegistration, commandModel)
        {
        }

        private Api.Commands.IRevitCommand GetLinkedCommand()
        {
            // The factory returns a new object on each call, so caching it here keeps one linked
            // command per StaticCommand. For an unknown Mode the factory throws and the field
            // stays null, so every later call throws again.
            return _linkedCommand ?? (_linkedCommand = StaticCommandFactory.InstantiateCommand(CommandModel.Mode));
        }

        public override Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            var commandParameter = CreateRevitCommandParameter(commandData.Application);
            var commandResult = GetLinkedCommand().Execute(commandParameter);
            // The linked command reports text through the parameter's Messages. These are joined
            // one per line into Revit's message, which is left as Revit passed it when there are
            // none.
            if (commandParameter.Messages.Count > 0)
            {
                message = string.Join(Environment.NewLine, commandParameter.Messages);
            }

            return commandResult.ResultStatus;
        }

        public override bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            var commandParameter = CreateRevitCommandParameter(applicationData);
            return GetLinkedCommand().IsCommandAvailable(commandParameter);
        }

        private Api.Commands.RevitCommandParameter CreateRevitCommandParameter(UIApplication applicationData)
        {
            var brandingModel = PluginRegistration.Model.BrandingModel;
            var distributionVersion = brandingModel.DistributionVersion;
            // Null branding strings become empty strings before they reach EnvironmentInformation,
            // while DistributionVersion is passed on unchanged.
            var distributionName = brandingModel.DistributionName ?? string.Empty;
            var distributorName = brandingModel.DistributorName ?? string.Empty;
            var distributorUrl = brandingModel.DistributorUrl ?? string.Empty;
            var distributorHelpUrl = brandingModel.DistributorHelpUrl ?? string.Empty;
            var environmentInformation = new Core.Settings.EnvironmentInformation(
                distributionVersion,
                distributionName,
                distributorName,
                distributorUrl,
                distributorHelpUrl);

            var environmentSettings = PluginRegistration.EnvironmentSettings;
            var environmentConfiguration = GetEnvironmentConfiguration(PluginRegistration.AvailableStaticCommandModes);

            return new Api.Commands.RevitCommandParameter(
                PluginRegistration.ConfigurationKey,
                applicationData,
                environmentInformation,
                environmentSettings,
                environmentConfiguration,
                CommandModel.Arguments);
        }
    }
}
