/*
 * Creates an element price list elevation for a project and imports it into the active Revit
 * document. It follows the same path as the plain create command: pick the project, let the API
 * create the elevation, export its GUIDs to one L2B file, build the element with ApiImportHandler,
 * and then delete the file. Only the API call that creates the elevation differs. Availability
 * depends on whether the active view allows element placement.
 */
using System.IO;
using System.Linq;
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.Api;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.Elevation.Import.L2B;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;


namespace Telmelia.BIM.Revit.Commands.LogiDll
{
    /// <summary>
    ///     Provides a command to create an element price list elevation.
    /// </summary>
    /// <seealso cref="Telmelia.BIM.Revit.Commands.LogiDll.ApiAccessingCommand" />
    public sealed class ApiCreateEplElevationCommand
        : ApiAccessingCommand
    {
        /// <inheritdoc cref="ApiAccessingCommand.ExecuteApiAccessingCommand" />
        protected override RevitCommandResult ExecuteApiAccessingCommand(RevitCommandParameter parameter,
                                                                         IConnectorService connectorService)
        {
            // Without a remembered or newly selected project, the command stops as failed.
            if (!SelectProject(connectorService, parameter.ConfigurationKey, out var projectData))
            {
                return new RevitCommandResult(Result.Failed);
            }

            var elevationResponse = connectorService.CreateElementPriceListElevation(projectData.ProjectGuid);

            // A null ElevationData counts as length 0 through the fallback, so null and empty both
            // mean the user cancelled.
            if ((elevationResponse.ElevationData?.Length ?? 0) == 0)
            {
                // user clicked cancel
                return new RevitCommandResult(Result.Failed);
            }

            var exportResponse = connectorService.ExportL2B(elevationResponse.ElevationData
                                                                              .Select(elevationData => elevationData.ElevationGuid)
                                                                              .ToArray());

            // Any entry in ElevationExportFailures aborts the import, even if other elevations
            // exported.
            if ((exportResponse.ElevationExportFailures?.Length ?? 0) != 0)
            {
                return new RevitCommandResult(Result.Failed);
            }

            // Exactly one exported file is expected; Single throws for zero or several, as it does
            // below for the project and the elevation.
            string filename = exportResponse.Filenames.Single();

            // import file
            L2BProjectImporter projectImporter = new L2BProjectImporter();

            using (var projectExportInstance = projectImporter.ReadFromFile(filename))
            {
                var project = projectExportInstance.Projects.Single();
                var elevation = project.Elevations.Single();

                ApiImportHandler apiImportHandler = new ApiImportHandler(parameter.UiApplication.ActiveUIDocument,
                                                                         parameter.ConfigurationKey,
                                                                         parameter.EnvironmentSettings,
                                                                         parameter.EnvironmentInformation);

                var result = apiImportHandler.CreateElevation(elevation, projectExportInstance.Metadata);

                // delete L2B
                if (File.Exists(filename))
                {
                    // The temporary L2B file is deleted only once the import has returned.
                    File.Delete(filename);
                }

                return new RevitCommandResult(result);
            }
        }

        /// <inheritdoc cref="ApiAccessingCommand.IsApiAccessingCommandAvailable" />
        protected override bool IsApiAccessingCommandAvailable(RevitCommandParameter parameter)
        {
            // A missing UI document yields a null view, which is handed to the validator as is.
            return ViewPlacementValidator.IsElementPlacementAllowed(parameter.UiApplication.ActiveUIDocument?.ActiveView);
        }
    }
}
