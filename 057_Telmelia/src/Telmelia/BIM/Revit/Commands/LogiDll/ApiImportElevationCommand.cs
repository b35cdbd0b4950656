/*
 * Brings an elevation from the connector into Revit. The user picks it through the connector,
 * inside a chosen project or freely, depending on the "SelectElevationByProject" feature. The
 * connector then exports it as an L2B file, which is read and passed to ApiImportHandler. Unlike
 * the export command, nothing is read from the Revit selection, and the replacement id comes from
 * the elevation model itself.
 */
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.Elevation.Import.L2B;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response;
using System.IO;
using System.Linq;

namespace Telmelia.BIM.Revit.Commands.LogiDll
{
	public sealed class ApiImportElevationCommand
		:
		ApiAccessingCommand
	{
		protected override RevitCommandResult ExecuteApiAccessingCommand(
			RevitCommandParameter parameter,
			IConnectorService connectorService
		) {
			var selectByProject = connectorService.FeatureSupported("SelectElevationByProject");

			if (selectByProject.FeatureSupport == FeatureSupport.Unsupported)
			{
				return new RevitCommandResult(Result.Failed);
			}

			ElevationResponse elevationResponse;
			ElevationExportResponse exportResponse;
			string filename;

			// Unsupported has already returned Failed, so any other value ends up calling
			// SelectElevation.
			if (selectByProject.FeatureSupport == FeatureSupport.Supported) // SelectElevationByProject
			{
				if (!SelectProject(connectorService, parameter.ConfigurationKey, out ProjectData projectData))
				{
					return new RevitCommandResult(Result.Failed);
				}

				elevationResponse = connectorService.SelectElevationByProject(projectData.ProjectGuid);
			}
			else // SelectElevation
			{
				elevationResponse = connectorService.SelectElevation();
			}

			// A null or empty ElevationData fails the command before any export is requested.
			if ((elevationResponse.ElevationData?.Length ?? 0) == 0)
			{
				return new RevitCommandResult(Result.Failed);
			}

			exportResponse = connectorService.ExportL2B(elevationResponse.ElevationData.Select(elevationData => elevationData.ElevationGuid).ToArray());

			if ((exportResponse.ElevationExportFailures?.Length ?? 0) != 0)
			{
				return new RevitCommandResult(Result.Failed);
			}

			// The code needs exactly one file, then one project with one elevation; Single throws
			// if the export produces more or none.
			filename = exportResponse.Filenames.Single();

			using (var exporterInstance = new L2BProjectImporter().ReadFromFile(filename))
			{
				Elevation.Model.ElevationModel elevation = exporterInstance.Projects.Single().Elevations.Single();

				ApiImportHandler apiHandler = new ApiImportHandler(
					parameter.UiApplication.ActiveUIDocument,
					parameter.ConfigurationKey,
					parameter.EnvironmentSettings,
					parameter.EnvironmentInformation
				);

				// elevation.RevitId is passed as replaceElementId, so whatever Revit id the
				// imported elevation carries is forwarded to the work provider.
				var result = apiHandler.CreateElevation(
					elevation,
					exporterInstance.Metadata,
					elevation.RevitId
				);

				if (File.Exists(filename))
				{
					File.Delete(filename);
				}

				return new RevitCommandResult(result);
			}
		}

		/// <summary>
		/// Only the view-placement check applies here; no selection is needed.
		/// </summary>
		protected override bool IsApiAccessingCommandAvailable(RevitCommandParameter parameter)
		{
			return Revit.Api.ViewPlacementValidator.IsElementPlacementAllowed(parameter.UiApplication.ActiveUIDocument?.ActiveView);
		}
	}
}
