using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.Api;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.Commands.LogiDll.Synchronization;
using Telmelia.BIM.Revit.Core.Settings;
using Telmelia.BIM.Revit.Elevation.Model.Origin;
using Telmelia.BIM.Revit.FamilyGeneration;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response;
using System.Linq;

namespace Telmelia.BIM.Revit.Commands.LogiDll
{
    /// <summary>
    /// Represents the synchronize command.
    /// </summary>
    public sealed class ApiSynchronizeCommand : ApiAccessingCommand
    {
        /// <summary>
        /// Execute valtevio accessing command.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        /// <param name="connectorService"> THe connector service.</param>
        /// <returns>The execution result.</returns>
        protected override RevitCommandResult ExecuteApiAccessingCommand(RevitCommandParameter parameter, IConnectorService connectorService)
        {
            // Create the synchronization controller
            var controller = new SynchronizationUserInterfaceController(
                parameter.UiApplication,
                parameter.EnvironmentSettings,
                parameter.EnvironmentInformation,
                connectorService,
                parameter.ConfigurationKey);

            // Start the synchronization process
            var result = controller.Synchronize();

            // Only a boolean comes back from the controller, so a cancelled synchronization is
            // also reported as Failed.
            return new RevitCommandResult(result ? Result.Succeeded : Result.Failed);
        }

        /// <summary>
        /// Return whether the api accessing command is available.
        /// Check whether the current view is allowed for the element placement:
        /// Not Allowed in Template Views, Schedules and for Note Blocks.
        /// Check whether we CAN synchronize any elements from LogiKAL.
        /// In this case there are LogiKAL elements in the model.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        /// <returns>True, if the api accessing command is available; otherwise, false.</returns>
        protected override bool IsApiAccessingCommandAvailable(RevitCommandParameter parameter)
        {
            var uiDocument = parameter.UiApplication.ActiveUIDocument;
            // The null-conditional access lets a missing active document reach the validator as
            // null instead of throwing here.
            if (!ViewPlacementValidator.IsElementPlacementAllowed(uiDocument?.ActiveView))
            {
                return false;
            }

            // Any() stops at the first match, so the command is available once one LogiKal element
            // created by this configuration exists.
            return FenestrationElementInformationCollector.CollectFrom(uiDocument?.Document)
                .Where(element => element.ElementCreatorPlugin == parameter.ConfigurationKey)
                .Select(element => element.ElementOrigin)
                .OfType<LogiKalElementOrigin>()
                .Any();
        }
    }
}
