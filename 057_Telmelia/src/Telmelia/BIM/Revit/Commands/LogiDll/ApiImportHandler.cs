/*
 * Shows the import dialog for one elevation and turns the user's choices into a work provider,
 * which ElevationFamilyGenerator runs against the handler's document. CreateElevation goes through
 * the dialog. ReplaceElevation skips the dialog and builds a replace provider directly. Both end
 * in GenerateFamily, which turns the generator's boolean outcome into a Revit Result. Every call
 * shares the document, configuration key and environment objects given to the constructor.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit;
using Telmelia.BIM.Revit.Core.Settings;
using Telmelia.BIM.Revit.Dialogs.ElementSelection.Views;
using Telmelia.BIM.Revit.Dialogs.Shared;
using Telmelia.BIM.Revit.ElementSelection;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.FamilyGeneration;
using Telmelia.BIM.Revit.FamilyGeneration.WorkProvider;
using Telmelia.BIM.Shared.MVVM.Controller;
using System;
using System.Linq;

namespace Telmelia.BIM.Revit.Commands.LogiDll
{
	public sealed class ApiImportHandler
	{
		private readonly UIDocument _uiDocument;
		/// <summary>
		/// Unlike the other constructor arguments, this one is not null-checked; it is passed
		/// unchanged to the family generator.
		/// </summary>
		private readonly Guid _configurationKey;
		private readonly EnvironmentSettings _environmentSettings;
		private readonly Core.Settings.EnvironmentInformation _environmentInformation;

		public ApiImportHandler(
			UIDocument uiDocument,
			Guid configurationKey,
			EnvironmentSettings environmentSettings,
			Core.Settings.EnvironmentInformation environmentInformation
		) {
			_uiDocument = uiDocument ?? throw new ArgumentNullException(nameof(uiDocument));
			_configurationKey = configurationKey;
			_environmentSettings = environmentSettings ?? throw new ArgumentNullException(nameof(environmentSettings));
			_environmentInformation = environmentInformation ?? throw new ArgumentNullException(nameof(environmentInformation));
		}

		public Result CreateElevation(
			ElevationModel elevation,
			Metadata metadata,
			int? replaceElementId = null
		) {
			if (elevation == null)
			{
				throw new ArgumentNullException(nameof(elevation));
			}

			if (metadata == null)
			{
				throw new ArgumentNullException(nameof(metadata));
			}

			var parameterDescriptionGroupFactory = new ParameterDescriptionGroupFactory(_uiDocument.Document.DisplayUnitSystem);
			var elevationSelectionViewModel = new ElementSelection.ElementSelectionImportViewModel(
				false,
				parameterDescriptionGroupFactory,
				_environmentSettings
			);

			// The view model gets exactly one element, and Elements.Single after the dialog relies
			// on it still holding only that one.
			var elevations = new[] { elevationSelectionViewModel.CreateElement(metadata, elevation) };

			elevationSelectionViewModel.ApplyFrom(elevations);

			// If the dialog is closed without confirming, the method returns Cancelled and nothing
			// is generated.
			if (!ViewFactory.Create<ElementSelectionView>(elevationSelectionViewModel).ShowDialog(_uiDocument.Application.MainWindowHandle))
			{
				return Result.Cancelled;
			}

			ElementSelection.ElementSelectionImportElement selectedElevation = elevationSelectionViewModel.Elements.Single();

			// Hosting behaviour, classification and sill height are read from the items left
			// selected in the dialog for that single element.
			FamilyHostingBehavior familyHostingBehavior = selectedElevation.ElementHosting.SelectedItem.HostingBehavior;
			Elevation.Model.FenestrationElementClassification fenestrationElementClassification = selectedElevation.ElementCategory.SelectedItem.Classification;
			int sillHeight = selectedElevation.ElementCategory.SelectedItem.SillHeight.Value;

			// Pinning and match placement come from the environment settings, not from the dialog.
			bool isPinned = _environmentSettings.PinElementSettings.IsPinned;
			bool useMatchPlacement = _environmentSettings.PlacementSettings.UseMatchPlacement;

			var workProvider = new EditElevationWorkProvider(
				selectedElevation.Elevation,
				replaceElementId,
				fenestrationElementClassification,
				familyHostingBehavior,
				sillHeight,
				_uiDocument,
				isPinned,
				useMatchPlacement
			);

			return GenerateFamily(workProvider);
		}

		/// <summary>
		/// Builds a replace provider from the new elevation model and the existing element without
		/// showing a dialog. The provider gets the document passed in here, while the generator is
		/// still created on the handler's own document.
		/// </summary>
		public Result ReplaceElevation(
			ElevationModel newElevation,
			Element oldElevation,
			Document document,
			bool isPinned
		) {
			var workProvider = new ReplaceElevationWorkProvider(newElevation, oldElevation, document, isPinned);
			return GenerateFamily(workProvider);
		}

		private Result GenerateFamily(IElevationWorkProvider elevationWorkProvider) {
			var familyGenerator = new ElevationFamilyGenerator(_uiDocument.Document, _uiDocument.Application.MainWindowHandle, _configurationKey, _environmentSettings, _environmentInformation);

			// The generator gets a one-item array; false becomes Failed and true becomes
			// Succeeded.
			if (!familyGenerator.Generate(new[] { elevationWorkProvider }))
			{
				return Result.Failed;
			}

			return Result.Succeeded;
		}
	}
}
