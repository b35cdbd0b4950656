/*
 * Sends one selected fenestration element that did not come from LogiKal to the connector as an
 * elevation, gets it back as an L2B file and rebuilds the Revit element from that file. The
 * connector's answer for the "ImportB2L" feature picks the upload path: either a grid export tied
 * to a chosen project, or an XML export keyed by the element's integer id. Both paths meet at
 * ExportL2B. After that, ApiImportHandler shows its dialog and generates the family, which
 * receives the original element's id.
 */
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.Elevation.Import.L2B;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.BIM.Revit.GridExport;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response;
using System;
using System.IO;
using System.Linq;

namespace Telmelia.BIM.Revit.Commands.LogiDll
{
	public sealed class ApiExportElevationCommand
		:
		ApiAccessingCommand
	{
		protected override RevitCommandResult ExecuteApiAccessingCommand(
			RevitCommandParameter parameter,
			IConnectorService connectorService
		) {
			ApiElementSelection apiElementSelection = new ApiElementSelection(parameter.UiApplication.ActiveUIDocument);

			// Cancelling the selection dialog ends the command as Cancelled before the connector
			// is asked anything.
			if (!apiElementSelection.TrySelectElement(ElementSelection.ElementSelectionExportType.Logikal, out FenestrationElementInformation fenestrationElementInformation))
			{
				return new RevitCommandResult(Result.Cancelled);
			}

			var featureSupport = connectorService.FeatureSupported("ImportB2L");

			if (featureSupport.FeatureSupport == FeatureSupport.Unsupported)
			{
				return new RevitCommandResult(Result.Failed);
			}

			ElevationResponse elevationResponse;
			ElevationExportResponse exportResponse;
			string filename;

			// Unsupported has already returned, so any value other than Supported goes to the XML
			// branch.
			if (featureSupport.FeatureSupport == FeatureSupport.Supported) // ImportB2L
			{
				if (!SelectProject(connectorService, parameter.ConfigurationKey, out ProjectData projectData))
				{
					return new RevitCommandResult(Result.Failed);
				}

				using (MemoryStream stream = new MemoryStream())
				{
					ElevationGridExporter exporter = new ElevationGridExporter(parameter.UiApplication.ActiveUIDocument.Document);
					exporter.WriteToStream(new[] { fenestrationElementInformation.Element }, stream);
					stream.Position = 0;

					ElevationResponse importResponse = connectorService.ImportB2L(projectData.ProjectGuid, stream.ToArray());

					// A null or empty ElevationData fails the command, and the Single call below
					// throws if the connector returned more than one elevation.
					if ((importResponse.ElevationData?.Length ?? 0) == 0)
					{
						return new RevitCommandResult(Result.Failed);
					}

					var elevation = importResponse.ElevationData.Single();
					elevationResponse = connectorService.EditElevation(elevation.ElevationGuid);
				}
			}
			else // ImportElevationXml
			{
				var replaceId = fenestrationElementInformation.Element.Id.IntegerValue;
				
				using (MemoryStream stream = new MemoryStream())
				{
					ElevationXmlExporter exporter = new ElevationXmlExporter(parameter.UiApplication.ActiveUIDocument.Document);
					exporter.WriteToStream(new[] { fenestrationElementInformation.Element }, stream);
					stream.Position = 0;
				
					elevationResponse = connectorService.ImportElevationXml(replaceId, stream.ToArray());
				}
			}

			if ((elevationResponse.ElevationData?.Length ?? 0) == 0)
			{
				return new RevitCommandResult(Result.Failed);
			}

			// All returned elevation guids are exported together, but the code after this needs
			// exactly one file, one project and one elevation, and Single throws otherwise.
			exportResponse = connectorService.ExportL2B(elevationResponse.ElevationData.Select(elevationData => elevationData.ElevationGuid).ToArray());

			if ((exportResponse.ElevationExportFailures?.Length ?? 0) != 0)
			{
				return new RevitCommandResult(Result.Failed);
			}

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

				// The id of the element chosen at the start goes to the work provider as
				// replaceElementId.
				var result = apiHandler.CreateElevation(
					elevation,
					exporterInstance.Metadata,
					fenestrationElementInformation.Element.Id.IntegerValue
				);

				// The L2B file is deleted after CreateElevation has returned, whatever Result it
				// gave.
				if (File.Exists(filename))
				{
					File.Delete(filename);
				}

				return new RevitCommandResult(result);
			}
		}

		/// <summary>
		/// The command is available only when the active view allows placement, exactly one element
		/// is selected, that element is a fenestration element, and its origin is not LogiKal.
		/// Elements that already came from LogiKal therefore cannot be sent again.
		/// </summary>
		protected override bool IsApiAccessingCommandAvailable(RevitCommandParameter parameter)
		{
			var document = parameter.UiApplication.ActiveUIDocument;

			if (!Revit.Api.ViewPlacementValidator.IsElementPlacementAllowed(document?.ActiveView))
			{
				return false;
			}

			var selected = document?.Selection.GetElementIds();

			// With no active document, selected is null, and null != 1 is true, so this check also
			// covers the case where no document is open.
			if (selected?.Count != 1)
			{
				return false;
			}

			if (!FenestrationElementInformationCollector.TryCollectFrom(parameter.UiApplication.ActiveUIDocument.Document.GetElement(selected.First()), out FenestrationElementInformation fenestrationElementInformation))
			{
				return false;
			}

			return !(fenestrationElementInformation.ElementOrigin is Elevation.Model.Origin.LogiKalElementOrigin);
		}
	}
}
