/*
 * Implements a Revit command that lets the user pick one or more elevation project files and reads
 * each one with an importer chosen by its extension. All elevations from all files are shown
 * together in a selection dialog. Each checked element becomes a work provider that carries the
 * classification, hosting behaviour and sill height chosen for it. All providers are then passed
 * to one family generator for the active document. The read instances are disposed when the dialog
 * is cancelled or after generation returns. The command is available only when a document is open
 * and its active view allows element placement.
 */
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Telmelia.BIM.Revit.Api;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.Api.Converter;
using Telmelia.BIM.Revit.Dialogs.ElementSelection.ViewModels;
using Telmelia.BIM.Revit.Dialogs.Shared;
using Telmelia.BIM.Revit.ElementSelection;
using Telmelia.BIM.Revit.FamilyGeneration;
using Telmelia.BIM.Revit.Elevation.Import;
using Telmelia.BIM.Revit.Elevation.Import.L2B;
using Telmelia.BIM.Revit.Elevation.Import.SAB;
using Telmelia.BIM.Revit.FamilyGeneration.WorkProvider;
using Telmelia.BIM.Shared.Collections;
using Telmelia.BIM.Shared.MVVM.Controller;
using Telmelia.BIM.Revit.Dialogs.ElementSelection.Views;
using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.Framework.Translation;

namespace Telmelia.BIM.Revit.Commands.General
{
	public sealed class FileImportCommand : IRevitCommand
	{
		public RevitCommandResult Execute(RevitCommandParameter parameter)
		{
			if (parameter == null)
			{
				throw new ArgumentNullException(nameof(parameter));
			}

			// Both supported extensions share one filter entry, and Multiselect lets several files
			// be imported in a single run.
			OpenFileDialog openFileDialog = new OpenFileDialog
			{
				Filter = GlobalTranslation.Instance.Tx("Unterstützte Formate") + "|*" + ProjectUtils.Formats.L2BExtension
				         + ";*" + ProjectUtils.Formats.SabExtension,
				DefaultExt = GlobalTranslation.Instance.Tx("Unterstützte Formate") + "|*" + ProjectUtils.Formats.L2BExtension
				             + ";*" + ProjectUtils.Formats.SabExtension,
				Title = GlobalTranslation.Instance.Tx("Dateiimport"),
				Multiselect = true,
				CheckFileExists = true
			};

            bool? openFileDialogResult = openFileDialog.ShowDialog();

			// A null dialog result counts as false, so closing the dialog without a choice cancels
			// the command.
			if (!openFileDialogResult.GetValueOrDefault(false))
			{
				return new RevitCommandResult(Result.Cancelled);
			}

			var importInstances = new List<ProjectExportInstance>();

			foreach (var openFileName in openFileDialog.FileNames)
			{
				string extension = System.IO.Path.GetExtension(openFileName);

				ProjectImporter importer;

				// The comparison ignores case, so upper-case extensions still match; a file with
				// any other extension is skipped without an error.
				if (extension.Equals(ProjectUtils.Formats.SabExtension, StringComparison.InvariantCultureIgnoreCase))
				{
					importer = new SabProjectImporter();
				}
				else if (extension.Equals(ProjectUtils.Formats.L2BExtension, StringComparison.InvariantCultureIgnoreCase))
				{
					importer = new L2BProjectImporter();
				}
				else
				{
					continue;
				}

				ProjectExportInstance importInstance = importer.ReadFromFile(openFileName);

				// The deprecation check runs once for each file, so several outdated files can
				// each show a message.
				ProjectUtils.ShowMessageIfDeprecated(parameter.ConfigurationKey, importInstance.Metadata);

				importInstances.Add(importInstance);
			}

            // This is reached when every selected file was skipped; with nothing to show, the
            // command cancels.
            if (importInstances.Count == 0)
            {
                return new RevitCommandResult(Result.Cancelled);
            }

			// The active document's display unit system is used so that parameter descriptions
			// match the project's units.
			var descriptionGroupFactory = new ParameterDescriptionGroupFactory(parameter.UiApplication.ActiveUIDocument.Document.DisplayUnitSystem);

			var importViewModel = new ElementSelectionImportViewModel(true, descriptionGroupFactory, parameter.EnvironmentSettings);

			var elements = new List<ElementSelectionImportElement>();

			foreach (ProjectExportInstance importInstance in importInstances)
			{
				// Elevations from all projects in all files are flattened into one list, and each
				// element keeps the metadata of the file it came from.
				elements.AddRange(importInstance.Projects.SelectMany(project => project.Elevations)
					.Select(elevation => importViewModel.CreateElement(importInstance.Metadata, elevation)));
			}

			importViewModel.ApplyFrom(elements);

			if (!ViewFactory.Create<ElementSelectionView>(importViewModel).ShowDialog(parameter.UiApplication.MainWindowHandle))
			{
				// On cancel, the instances are disposed before returning, because no generation
				// will use them.
				importInstances.DisposeAll();

				return new RevitCommandResult(Result.Cancelled);
			}

			// Only checked elements get a work provider, and ToArray creates all of them before
			// generation starts.
			var workProviders = importViewModel.Elements.Where(element => element.Checked)
                .Select(i => CreateWorkProvider(i, parameter)).ToArray();

			var familyCreater = new ElevationFamilyGenerator(parameter.UiApplication.ActiveUIDocument.Document, parameter.UiApplication.MainWindowHandle, parameter.ConfigurationKey, parameter.EnvironmentSettings, parameter.EnvironmentInformation);

			bool familyCreated = familyCreater.Generate(workProviders);

			// Disposal waits until Generate returns, because the elevations handed to the
			// providers come from these instances.
			importInstances.DisposeAll();

			// The generator's boolean result is mapped to Succeeded or Failed.
			return new RevitCommandResult(familyCreated ? Result.Succeeded : Result.Failed);
		}

		private IElevationWorkProvider CreateWorkProvider(ElementSelectionImportElement importElement, RevitCommandParameter parameter)
		{
			// Pinning and best-fit placement come from the shared environment settings, so every
			// element created in one run uses the same values.
			bool pinOnCreation = parameter.EnvironmentSettings.PinElementSettings.IsPinned;
			bool bestFit = parameter.EnvironmentSettings.PlacementSettings.UseMatchPlacement;

			var activeDocument = parameter.UiApplication.ActiveUIDocument;

			ElevationModel elevation = importElement.Elevation;

			var hostingBehavior = importElement.ElementHosting.SelectedItem.HostingBehavior;
			var classification = importElement.ElementCategory.SelectedItem.Classification;
			int sillHeight = importElement.ElementCategory.SelectedItem.SillHeight.Value;

			// The elevation's existing RevitId is passed along with the user's per-element choices
			// from the dialog.
			return new EditElevationWorkProvider(elevation, elevation.RevitId, classification, hostingBehavior, sillHeight,
				activeDocument, pinOnCreation, bestFit);
		}

		public bool IsCommandAvailable(RevitCommandParameter parameter)
		{
			if (parameter == null)
			{
				throw new ArgumentNullException(nameof(parameter));
			}

			// The null-conditional chain returns false when the UI application, the active UI
			// document or its document is missing.
			if (parameter.UiApplication?.ActiveUIDocument?.Document == null)
			{
				return false;
			}

			return ViewPlacementValidator.IsElementPlacementAllowed(parameter.UiApplication.ActiveUIDocument.ActiveView);
		}
	}
}
