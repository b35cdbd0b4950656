/*
 * Asks the API to create a new project and reports success when the response carries project data.
 * The created project is neither selected nor remembered here. Once the base class conditions
 * hold, the command is always available.
 */
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;


namespace Telmelia.BIM.Revit.Commands.LogiDll
{
    /// <summary>
    ///     Provides a command to create a project.
    /// </summary>
    /// <seealso cref="Telmelia.BIM.Revit.Commands.LogiDll.ApiAccessingCommand" />
    public sealed class ApiCreateProjectCommand
        : ApiAccessingCommand
    {
        /// <inheritdoc cref="ApiAccessingCommand.ExecuteApiAccessingCommand" />
        protected override RevitCommandResult ExecuteApiAccessingCommand(RevitCommandParameter parameter,
                                                                         IConnectorService connectorService)
        {
            var projectResponse = connectorService.CreateProject();

            // A null ProjectData maps to Failed; any returned project maps to Succeeded.
            var result = projectResponse.ProjectData != null ? Result.Succeeded : Result.Failed;

            return new RevitCommandResult(result);
        }

        /// <inheritdoc cref="ApiAccessingCommand.IsApiAccessingCommandAvailable" />
        protected override bool IsApiAccessingCommandAvailable(RevitCommandParameter parameter)
        {
            // always available
            return true;
        }
    }
}
