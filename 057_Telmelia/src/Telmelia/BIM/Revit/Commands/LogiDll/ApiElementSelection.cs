/*
 * Lets the user choose one fenestration element from the current Revit selection in a modal
 * dialog, and returns that element's information. The constructor only stores the document.
 * TrySelectElement fills the export view model with the collected elements that are also selected,
 * then reads the user's choice once the dialog closes.
 */
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.ElementSelection;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.BIM.Shared.MVVM.Controller;
using System;
using Autodesk.Revit.DB;
using System.Linq;
using Telmelia.BIM.Revit.Dialogs.Shared;

namespace Telmelia.BIM.Revit.Commands.LogiDll
{
	public sealed class ApiElementSelection
	{
		private readonly UIDocument _uiDocument;

		public ApiElementSelection(
			UIDocument uiDocument
		) {
			_uiDocument = uiDocument ?? throw new ArgumentNullException(nameof(uiDocument));
		}

		public bool TrySelectElement(
			ElementSelectionExportType elementExportType,
			out FenestrationElementInformation fenestrationElementInformation
		) {
			var parameterDescriptionGroupFactory = new ParameterDescriptionGroupFactory(_uiDocument.Document.DisplayUnitSystem);
			var viewModel = new ElementSelectionExportViewModel(false, parameterDescriptionGroupFactory, elementExportType);
			// This snapshot of the selected ids is the filter applied below, so an empty Revit
			// selection leaves the dialog with no entries.
			var selectedElements = _uiDocument.Selection.GetElementIds().ToList();

			var fenestrationElements = FenestrationElementInformationCollector.CollectFrom(_uiDocument.Document)
					.Where(filteredElement => selectedElements.Contains(filteredElement.Element.Id))
					.Select(filteredElement => viewModel.CreateElement(selectedElements, filteredElement))
					.ToList();

			viewModel.ApplyFrom(fenestrationElements);

			// The Revit main window owns the dialog; if the dialog is not confirmed, the out value
			// is set to null and the method returns false.
			if (!ViewFactory.Create<Dialogs.ElementSelection.Views.ElementSelectionView>(viewModel).ShowDialog(_uiDocument.Application.MainWindowHandle))
			{
				fenestrationElementInformation = null;
				return false;
			}

			fenestrationElementInformation = viewModel.SelectedElement.FenestrationElementInformation;
			return true;
		}
	}
}
