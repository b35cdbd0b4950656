/*
 * Forgets the project remembered for the current configuration key, so the next command that needs
 * a project asks the user again. The command is offered only while a project is stored for that
 * key.
 */
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;


namespace Telmelia.BIM.Revit.Commands.LogiDll
{
    /// <summary>
    ///     Provides a command to deselect a project.
    /// </summary>
    /// <seealso cref="Telmelia.BIM.Revit.Commands.LogiDll.ApiAccessingCommand" />
    public sealed class ApiDeselectProjectCommand
        : ApiAccessingCommand
    {
        /// <inheritdoc cref="ApiAccessingCommand.ExecuteApiAccessingCommand" />
        protected override RevitCommandResult ExecuteApiAccessingCommand(RevitCommandParameter parameter,
                                                                         IConnectorService connectorService)
        {
            // This runs after the base class has obtained a login, although the connector itself
            // is not used here.
            ApiProjectSelectionStorage.Instance.RemoveProject(parameter.ConfigurationKey);

            return new RevitCommandResult(Result.Succeeded);
        }

        /// <inheritdoc cref="ApiAccessingCommand.IsApiAccessingCommandAvailable" />
        protected override bool IsApiAccessingCommandAvailable(RevitCommandParameter parameter)
        {
            return ApiProjectSelectionStorage.Instance.HasProject(parameter.ConfigurationKey);
        }
    }
}
