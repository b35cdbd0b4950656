/*
 * Logs in to the connector manually for the current configuration key; the command is offered only
 * while automatic login is off.
 */
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.LogiDll.Connector;
using System;

namespace Telmelia.BIM.Revit.Commands.LogiDll
{
	public sealed class ApiLoginCommand
		:
		IRevitCommand
	{
		public RevitCommandResult Execute(RevitCommandParameter parameter)
		{
			if (parameter == null)
			{
				throw new ArgumentNullException(nameof(parameter));
			}

			var settings = parameter.EnvironmentSettings.ApiSettings;

			// The login uses Revit's application language and the settings for own process, TCP
			// and path. Its out value is discarded, and only the boolean result decides between
			// Succeeded and Failed.
			if (!ApiConnectionRepository.Instance.Login(
				parameter.ConfigurationKey,
				parameter.UiApplication.Application.Language,
				settings.ApiInOwnProcess,
				settings.ApiUseTcpConnection,
				settings.ApiPath,
				out _
			)) {
				return new RevitCommandResult(Autodesk.Revit.UI.Result.Failed);
			}

			return new RevitCommandResult(Autodesk.Revit.UI.Result.Succeeded);
		}

		public bool IsCommandAvailable(RevitCommandParameter parameter)
		{
			if (parameter == null)
			{
				throw new ArgumentNullException(nameof(parameter));
			}

			if (parameter.UiApplication?.ActiveUIDocument?.Document == null)
			{
				return false;
			}
			
			// Requires an open document, no existing login for this key, and automatic login
			// switched off.
			return !ApiConnectionRepository.Instance.IsLoggedIn(parameter.ConfigurationKey) && !parameter.EnvironmentSettings.ApiSettings.AutomaticApiLogin;
		}
	}
}
