/*
 * Edits an elevation that was previously imported from the API. The user picks a Revit element
 * whose origin must carry an API GUID, and the command checks that the API still knows that
 * elevation. It then opens the API editor, exports the result to an L2B file, and replaces the
 * picked element with the re-imported one. Availability requires a placement-capable view and
 * exactly one selected element of API origin.
 */
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.Api;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.Dialogs.EnhancedMessageBox;
using Telmelia.BIM.Revit.Elevation.Import.L2B;
using Telmelia.BIM.Revit.Elevation.Model.Origin;
using Telmelia.BIM.Revit.ElementSelection;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;
using Telmelia.Framework.Translation;


namespace Telmelia.BIM.Revit.Commands.LogiDll
{
    /// <summary>
    ///     Provides a command to edit an elevation.
    /// </summary>
    /// <seealso cref="Telmelia.BIM.Revit.Commands.LogiDll.ApiAccessingCommand" />
    public sealed class ApiEditElevationCommand
        : ApiAccessingCommand
    {
        /// <inheritdoc cref="ApiAccessingCommand.ExecuteApiAccessingCommand" />
        protected override RevitCommandResult ExecuteApiAccessingCommand(RevitCommandParameter parameter,
                                                                         IConnectorService connectorService)
        {
            // select element
            ApiElementSelection apiElementSelection = new ApiElementSelection(parameter.UiApplication.ActiveUIDocument);

            // The element is selected with project information. A false result returns Cancelled,
            // whereas the later API failures return Failed.
            if (!apiElementSelection.TrySelectElement(ElementSelectionExportType.ExportWithProjectInformation,
                                                      out FenestrationElementInformation fenestrationElementInformation))
            {
                return new RevitCommandResult(Result.Cancelled);
            }

            // Only a LogiKalElementOrigin carries the GUID the API knows; other fenestration
            // elements fail here.
            if (!(fenestrationElementInformation.ElementOrigin is LogiKalElementOrigin logiKalElementOrigin))
            {
                return new RevitCommandResult(Result.Failed);
            }

            // get element
            var elementResponse = connectorService.GetElevation(new[] { logiKalElementOrigin.Guid });

            // This is an existence check before editing. An empty answer means the API no longer
            // has the elevation, so the user is told instead of the editor being opened.
            if ((elementResponse.ElevationData?.Length ?? 0) == 0)
            {
                ShowNotFoundMessage();

                return new RevitCommandResult(Result.Failed);
            }

            // edit element
            var elevationResponse = connectorService.EditElevation(logiKalElementOrigin.Guid);

            // The same empty-means-cancel rule applies as after creating an elevation.
            if ((elevationResponse.ElevationData?.Length ?? 0) == 0)
            {
                // user clicked cancel
                return new RevitCommandResult(Result.Failed);
            }

            var exportResponse = connectorService.ExportL2B(elevationResponse.ElevationData
                                                                              .Select(elevationData => elevationData.ElevationGuid)
                                                                              .ToArray());

            if ((exportResponse.ElevationExportFailures?.Length ?? 0) != 0)
            {
                return new RevitCommandResult(Result.Failed);
            }

            // Exactly one file is expected; Single throws otherwise, as it does for the project
            // and the elevation read from it.
            string filename = exportResponse.Filenames.Single();

            // import file
            L2BProjectImporter projectImporter = new L2BProjectImporter();

            using (var projectExportInstance = projectImporter.ReadFromFile(filename))
            {
                var project = projectExportInstance.Projects.Single();
                var elevation = project.Elevations.Single();
                // The pin setting is read from the environment settings and handed to the
                // replacement.
                var pinElement = parameter.EnvironmentSettings.PinElementSettings.IsPinned;

                ApiImportHandler apiImportHandler = new ApiImportHandler(parameter.UiApplication.ActiveUIDocument,
                                                                         parameter.ConfigurationKey,
                                                                         parameter.EnvironmentSettings,
                                                                         parameter.EnvironmentInformation);

                // Unlike the create commands, this replaces the picked element in the active
                // document instead of adding a new one.
                var result = apiImportHandler.ReplaceElevation(elevation,
                                                               fenestrationElementInformation.Element,
                                                               parameter.UiApplication.ActiveUIDocument.Document,
                                                               pinElement);

                // delete L2B
                if (File.Exists(filename))
                {
                    // The L2B file is deleted only after ReplaceElevation returns.
                    File.Delete(filename);
                }

                return new RevitCommandResult(result);
            }
        }

        /// <summary>
        ///     Shows an error message.
        /// </summary>
        /// <param name="message">The message.</param>
        private void ShowError(string message)
        {
            EnhancedMessageBoxViewFactory.ShowDialog(message, string.Empty, false);
        }

        /// <summary>
        ///     Shows a not found message.
        /// </summary>
        private void ShowNotFoundMessage()
        {
            // The not-found text goes through the translation lookup before ShowError displays it.
            string errorMessage = GlobalTranslation.Instance.Tx("Die Position konnte über die API nicht gefunden werden.");

            ShowError(errorMessage);
        }

        /// <inheritdoc cref="ApiAccessingCommand.IsApiAccessingCommandAvailable" />
        protected override bool IsApiAccessingCommandAvailable(RevitCommandParameter parameter)
        {
            var uiDocument = parameter.UiApplication.ActiveUIDocument;

            // A null UI document passes a null view to the validator.
            if (!ViewPlacementValidator.IsElementPlacementAllowed(uiDocument?.ActiveView))
            {
                return false;
            }

            var selectionIds = uiDocument?.Selection.GetElementIds();

            // Exactly one element must be selected. A null selection gives null != 1, which is
            // true, so the command is unavailable.
            if (selectionIds?.Count != 1)
            {
                return false;
            }

            // uiDocument is non-null at this point, because selectionIds would otherwise have been
            // null.
            if (!FenestrationElementInformationCollector.TryCollectFrom(
                    parameter.UiApplication.ActiveUIDocument.Document.GetElement(selectionIds.First()),
                    out FenestrationElementInformation fenestrationElementInformation))
            {
                return false;
            }

            // This mirrors the origin check in ExecuteApiAccessingCommand, so only elements
            // imported from the API enable the command.
            return fenestrationElementInformation.ElementOrigin is LogiKalElementOrigin;
        }
    }
}
