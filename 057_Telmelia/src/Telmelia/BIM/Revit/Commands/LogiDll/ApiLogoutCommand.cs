/*
 * Counterpart of the login command: ends the connector session for the current configuration key.
 */
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.LogiDll.Connector;
using System;

namespace Telmelia.BIM.Revit.Commands.LogiDll
{
	public sealed class ApiLogoutCommand
		:
		IRevitCommand
	{
		public RevitCommandResult Execute(RevitCommandParameter parameter)
		{
			if (parameter == null)
			{
				throw new ArgumentNullException(nameof(parameter));
			}

			// No outcome from Logout is checked before Succeeded is returned.
			ApiConnectionRepository.Instance.Logout(parameter.ConfigurationKey);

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

			// Available only when this key is logged in and automatic login is off, which is the
			// inverse of the login command's session condition.
			return ApiConnectionRepository.Instance.IsLoggedIn(parameter.ConfigurationKey) && !parameter.EnvironmentSettings.ApiSettings.AutomaticApiLogin;
		}
	}
}
