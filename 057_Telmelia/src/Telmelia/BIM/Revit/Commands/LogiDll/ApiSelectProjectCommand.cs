/*
 * Asks the connector to let the user pick a project, and stores that project's guid for the
 * current configuration key in ApiProjectSelectionStorage.
 */
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;

namespace Telmelia.BIM.Revit.Commands.LogiDll
{
	public sealed class ApiSelectProjectCommand
		:
		ApiAccessingCommand
	{
		protected override RevitCommandResult ExecuteApiAccessingCommand(
			RevitCommandParameter parameter,
			IConnectorService connectorService
		) {
			ProjectResponse selectProjectResponse = connectorService.SelectProject();

			// When ProjectData is null the command fails and leaves any project stored earlier for
			// this key unchanged.
			if (selectProjectResponse.ProjectData == null)
			{
				return new RevitCommandResult(Result.Failed);
			}

			ApiProjectSelectionStorage.Instance.SetProject(parameter.ConfigurationKey, selectProjectResponse.ProjectData.ProjectGuid);

			return new RevitCommandResult(Result.Succeeded);
		}

		/// <summary>
		/// This command adds no availability condition of its own.
		/// </summary>
		protected override bool IsApiAccessingCommandAvailable(RevitCommandParameter parameter)
		{
			return true;
		}
	}
}
