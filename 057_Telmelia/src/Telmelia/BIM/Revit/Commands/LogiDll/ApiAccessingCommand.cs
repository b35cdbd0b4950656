/*
 * Base class for commands that call the external API through an IConnectorService. Execute gets a
 * connector from the shared ApiConnectionRepository, hands it to the subclass's
 * ExecuteApiAccessingCommand, and closes the login afterwards only if it opened one for this call.
 * The connector comes either from a login made for this one call or from a stored permanent login.
 * IsCommandAvailable enables the command only when a document is open, a login can be had, and the
 * subclass's own check passes. SelectProject prefers the project remembered per configuration key
 * before asking the user.
 */
using System;
using Autodesk.Revit.ApplicationServices;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.Core.Settings.Model;
using Telmelia.BIM.Revit.Dialogs.EnhancedMessageBox;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response;


namespace Telmelia.BIM.Revit.Commands.LogiDll
{
    /// <summary>
    ///     Provides the base class for API accessing commands.
    /// </summary>
    /// <seealso cref="Telmelia.BIM.Revit.Api.Commands.IRevitCommand" />
    public abstract class ApiAccessingCommand
        : IRevitCommand
    {
        /// <summary>
        ///     Executes the API accessing command implementation.
        /// </summary>
        /// <param name="parameter">The <see cref="RevitCommandParameter" />.</param>
        /// <param name="connectorService">The <see cref="IConnectorService" />.</param>
        /// <returns>A <see cref="RevitCommandResult" />.</returns>
        protected abstract RevitCommandResult ExecuteApiAccessingCommand(RevitCommandParameter parameter, IConnectorService connectorService);

        #region IRevitCommand

        /// <inheritdoc cref="IRevitCommand.Execute" />
        public RevitCommandResult Execute(RevitCommandParameter parameter)
        {
            // Both entry points reject a null parameter up front, because every later step
            // dereferences it and its settings.
            if (parameter == null)
            {
                throw new ArgumentNullException(nameof(parameter));
            }

            ApiSettings apiSettings = parameter.EnvironmentSettings.ApiSettings;

            // determine login requirement
            bool loginRequired = apiSettings.AutomaticApiLogin || !parameter.EnvironmentConfiguration.ApiPermanentLoginAvailable;

            // Set through the out parameter of Login or TryGetLogin; both paths return early on
            // failure, so it is assigned whenever the subclass runs.
            IConnectorService connectorService;

            // login if required
            if (loginRequired)
            {
                // The Revit UI language goes to the connector, which turns it into a culture when
                // the API runs in its own process.
                LanguageType languageType = parameter.UiApplication.Application.Language;

                // Login reuses a still-connected bridge stored for this key, or creates, pings and
                // connects a new one. It returns false when the API path yields no version or the
                // connection fails.
                if (!ApiConnectionRepository.Instance.Login(parameter.ConfigurationKey,
                                                            languageType,
                                                            apiSettings.ApiInOwnProcess,
                                                            apiSettings.ApiUseTcpConnection,
                                                            apiSettings.ApiPath,
                                                            out connectorService))
                {
                    return new RevitCommandResult(Autodesk.Revit.UI.Result.Failed);
                }
            }
            else if (!ApiConnectionRepository.Instance.TryGetLogin(parameter.ConfigurationKey,
                                                                   out connectorService))
            {
                // Without a login requirement, a permanent login must already exist. TryGetLogin
                // pings it and drops it if it no longer answers, so the command fails instead of
                // reconnecting.
                return new RevitCommandResult(Autodesk.Revit.UI.Result.Failed);
            }

            RevitCommandResult result = ExecuteApiAccessingCommand(parameter, connectorService);

            if (loginRequired)
            {
                // Logout removes and shuts down whatever bridge is stored under the key, including
                // one that Login merely reused.
                ApiConnectionRepository.Instance.Logout(parameter.ConfigurationKey);
            }

            return result;
        }

        /// <inheritdoc cref="IRevitCommand.IsCommandAvailable" />
        public bool IsCommandAvailable(RevitCommandParameter parameter)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException(nameof(parameter));
            }

            // Without an active document the command is unavailable, whatever the login state.
            if (parameter.UiApplication?.ActiveUIDocument?.Document == null)
            {
                return false;
            }

            // With automatic login on, a session can be opened at execution time, so none is
            // needed now. Otherwise IsLoggedIn checks the stored bridge and logs it out if it is
            // no longer valid.
            bool loginAvailable = parameter.EnvironmentSettings.ApiSettings.AutomaticApiLogin ||
                                  ApiConnectionRepository.Instance.IsLoggedIn(parameter.ConfigurationKey);

            return loginAvailable && IsApiAccessingCommandAvailable(parameter);
        }
        #endregion

        /// <summary>
        ///     Determines whether the api accessing command is available.
        /// </summary>
        /// <returns><c>True</c> if the command is available; <c>false</c> otherwise.</returns>
        /// <inheritdoc cref="IRevitCommand.IsCommandAvailable" />
        protected abstract bool IsApiAccessingCommandAvailable(RevitCommandParameter parameter);

        /// <summary>
        ///     Selects the project to work with.
        /// </summary>
        /// <param name="connectorService">The <see cref="IConnectorService" />.</param>
        /// <param name="configurationKey">The configuration key.</param>
        /// <param name="projectData">The <see cref="ProjectData" />.</param>
        /// <returns>True if a project was selected, <c>false</c> if the action was cancelled or no project was selected.</returns>
        protected static bool SelectProject(IConnectorService connectorService, Guid configurationKey, out ProjectData projectData)
        {
            // Cleared first, so every false return leaves the out value null.
            projectData = null;

            if (ApiProjectSelectionStorage.Instance.TryGetProject(configurationKey, out Guid projectGuid))
            {
                ProjectResponse projectResponse = connectorService.GetProject(projectGuid);

                if (projectResponse.ProjectData != null)
                {
                    projectData = projectResponse.ProjectData;

                    return true;
                }

                // The API returned no data for the remembered project, so that stale selection is
                // forgotten and the user is asked instead.
                ApiProjectSelectionStorage.Instance.RemoveProject(configurationKey);
            }

            // A null ProjectData here ends with false; the chosen project is returned but not
            // written to the storage in this method.
            ProjectResponse selectionProjectResponse = connectorService.SelectProject();

            if (selectionProjectResponse.ProjectData == null)
            {
                return false;
            }

            projectData = selectionProjectResponse.ProjectData;

            return true;
        }

        /// <summary>
        ///     Shows a feature not supported message.
        /// </summary>
        protected static void ShowFeatureNotSupportedMessage()
        {
            // The text passes through the translation lookup before it is shown in the dialog.
            string message = Telmelia.Framework.Translation.GlobalTranslation.Instance.Tx("Die aktuell von Ihnen genutze Programmversion unterstützt diese Funktion nicht.");

            EnhancedMessageBoxViewFactory.ShowDialog(message, string.Empty, false);
        }
    }
}
