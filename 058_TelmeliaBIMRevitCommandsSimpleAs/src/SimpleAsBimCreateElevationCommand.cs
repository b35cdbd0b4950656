/*
 * Creates a new elevation family by running an external SimpleAsBim executable, reading back the
 * archive it writes, and letting the user pick hosting, category and sill height before
 * generation. Execute builds the argument list through SimpleAsBimEnvironment and blocks in
 * LaunchProcess until the process ends. It then imports the temporary archive with
 * SabProjectImporter and hands the imported elevation, together with the dialog choices, to a
 * user-placement work provider that ElevationFamilyGenerator consumes. IsCommandAvailable gates
 * the command on whether the active view allows element placement.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.Core.Pathes;
using Telmelia.BIM.Revit.Dialogs.ElementSelection.ViewModels;
using Telmelia.BIM.Revit.Dialogs.ElementSelection.Views;
using Telmelia.BIM.Revit.Dialogs.Shared;
using Telmelia.BIM.Revit.ElementSelection;
using Telmelia.BIM.Revit.Elevation.Import;
using Telmelia.BIM.Revit.Elevation.Import.SAB;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.FamilyGeneration;
using Telmelia.BIM.Revit.FamilyGeneration.WorkProvider;
using Telmelia.BIM.Shared.MVVM.Controller;
using Telmelia.BIM.Shared.Process;
using ViewPlacementValidator = Telmelia.BIM.Revit.Api.ViewPlacementValidator;

namespace Telmelia.BIM.Revit.Commands.SimpleAsBim
{
	[Transaction(TransactionMode.Manual)]
	public sealed class SimpleAsBimCreateElevationCommand : IRevitCommand
	{
		/// <inheritdoc/>
		public RevitCommandResult Execute(RevitCommandParameter parameter)
		{
			if (parameter == null)
			{
				throw new ArgumentNullException(nameof(parameter));
			}
			// The writer already carries the language, plus debug flags when a debugger is
			// attached. The two temp paths added next tell the process where to write its error
			// log and its export archive, and this method later reads that archive back.
			ArgumentWriter argumentWriter = SimpleAsBimEnvironment.CreateArgumentWriter(parameter.UiApplication.Application.Language);
			string errorLogFile = TempPathManager.CreateUniqueTempFilename();
			argumentWriter.AddStringParameter(SimpleAsBimEnvironment.ProcessArguments.ErrorOut, errorLogFile);
			string exportFile = TempPathManager.CreateUniqueTempFilename("sab");
			argumentWriter.AddStringParameter(SimpleAsBimEnvironment.ProcessArguments.ExportFileArchive, exportFile);
			// Customization, database and databases are optional command arguments. Each one that
			// is present has its environment variables expanded, so a value like %APPDATA%\x
			// reaches the process as the resolved path.
			if (parameter.CommandArguments.TryGetValue(SimpleAsBimEnvironment.CommandArguments.Customization, out var customization))
			{
				argumentWriter.AddStringParameter(SimpleAsBimEnvironment.ProcessArguments.Customization, Environment.ExpandEnvironmentVariables(customization));
			}
			if (parameter.CommandArguments.TryGetValue(SimpleAsBimEnvironment.CommandArguments.Database, out var database))
			{
				argumentWriter.AddStringParameter(SimpleAsBimEnvironment.ProcessArguments.Database, Environment.ExpandEnvironmentVariables(database));
			}
			if (parameter.CommandArguments.TryGetValue(SimpleAsBimEnvironment.CommandArguments.Databases, out var databases))
			{
				argumentWriter.AddStringParameter(SimpleAsBimEnvironment.ProcessArguments.Databases, Environment.ExpandEnvironmentVariables(databases));
			}
			// The executable path is required, since it is read with the indexer rather than
			// TryGetValue. This call blocks the caller until the process has ended.
			int? exitCode = SimpleAsBimEnvironment.LaunchProcess(Environment.ExpandEnvironmentVariables(parameter.CommandArguments[SimpleAsBimEnvironment.CommandArguments.ExecutableFile]), argumentWriter);
			// Exit code mapping: null (launch or wait failed) or a positive code such as 2 yields
			// Failed, a negative code such as -1 throws with the error log path, and only 0 goes
			// on to the import.
			if (!exitCode.HasValue || exitCode.Value > 0)
			{
				return new RevitCommandResult(Result.Failed);
			}
			if (exitCode.Value < 0)
			{
				throw new Exception(parameter.EnvironmentInformation.Distribution + " stopped working. Logs written to '" + errorLogFile + "'.");
			}
			using (ProjectExportInstance projectImportInstance = new SabProjectImporter().ReadFromFile(exportFile))
			{
				// The archive is deleted once it has been read; if reading throws, this line is
				// not reached and the file stays on disk.
				if (File.Exists(exportFile))
				{
					File.Delete(exportFile);
				}
				// Single() requires the archive to hold exactly one project with exactly one
				// elevation and throws otherwise. This model is what the work provider later
				// places.
				ElevationModel visitingData = projectImportInstance.Projects.Single().Elevations.Single();
				bool isPinned = parameter.EnvironmentSettings.PinElementSettings.IsPinned;
				bool useMatchPlacement = parameter.EnvironmentSettings.PlacementSettings.UseMatchPlacement;
				ParameterDescriptionGroupFactory parameterDescriptionGroupFactory = new ParameterDescriptionGroupFactory(parameter.UiApplication.ActiveUIDocument.Document.DisplayUnitSystem);
				// Multiple selection is disabled, so the dialog works on the element built below
				// from the same imported data.
				ElementSelectionImportViewModel importViewModel = new ElementSelectionImportViewModel(enableMultipleSelection: false, parameterDescriptionGroupFactory, parameter.EnvironmentSettings);
				List<ElementSelectionImportElement> elements = (from project in projectImportInstance.Projects
					from elevation in project.Elevations
					select importViewModel.CreateElement(projectImportInstance.Metadata, elevation)).ToList();
				importViewModel.ApplyFrom(elements);
				// Closing the dialog without confirming ends the command as Cancelled before any
				// generation starts.
				if (!ViewFactory.Create<ElementSelectionView>(importViewModel).ShowDialog(parameter.UiApplication.MainWindowHandle))
				{
					return new RevitCommandResult(Result.Cancelled);
				}
				ElementSelectionImportElement elementSelectionImportElement = importViewModel.Elements.Single();
				Autodesk.Revit.DB.FamilyHostingBehavior hostingBehavior = elementSelectionImportElement.ElementHosting.SelectedItem.HostingBehavior;
				FenestrationElementClassification classification = elementSelectionImportElement.ElementCategory.SelectedItem.Classification;
				// SillHeight is read through .Value, so the selected category must carry a sill
				// height.
				int sillHeight = elementSelectionImportElement.ElementCategory.SelectedItem.SillHeight.Value;
				IElevationWorkProvider supplierInstance = new SimpleAsBimUserPlacementElevationWorkProvider(visitingData, parameter.UiApplication.ActiveUIDocument, hostingBehavior, classification, sillHeight, isPinned, useMatchPlacement);
				// The generator reports success as a bool, which is mapped to Succeeded or Failed.
				return new RevitCommandResult(new ElevationFamilyGenerator(parameter.UiApplication.ActiveUIDocument.Document, parameter.UiApplication.MainWindowHandle, parameter.ConfigurationKey, parameter.EnvironmentSettings, parameter.EnvironmentInformation).Generate(supplierInstance) ? Result.Succeeded : Result.Failed);
			}
		}

		/// <inheritdoc/>
		public bool IsCommandAvailable(RevitCommandParameter parameter)
		{
			if (parameter == null)
			{
				throw new ArgumentNullException(nameof(parameter));
			}
			// Null-conditional access passes a missing UI document or active view on to the
			// validator as null instead of throwing here.
			return ViewPlacementValidator.IsElementPlacementAllowed(parameter.UiApplication?.ActiveUIDocument?.ActiveView);
		}
	}
}
