/*
 * Lets the user choose fenestration elements from the whole document in a selection dialog and
 * writes the checked ones to a B2L file chosen in a save dialog. Execute builds the dialog's view
 * model from every element FenestrationElementInformationCollector returns, passing the current
 * Revit selection to each entry. It then hands the checked elements to TryExportB2L, whose Result
 * becomes the command result. IsCommandAvailable enables the command only when the document holds
 * at least one family instance or wall classified as a fenestration element.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Microsoft.Win32;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.Api.Extensions;
using Telmelia.BIM.Revit.Dialogs.EnhancedMessageBox;
using Telmelia.BIM.Revit.Dialogs.ElementSelection.Views;
using Telmelia.BIM.Revit.Dialogs.Shared;
using Telmelia.BIM.Revit.ElementSelection;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.BIM.Revit.GridExport;
using Telmelia.BIM.Shared.MVVM.Controller;
using Telmelia.Framework.Translation;

namespace Telmelia.BIM.Revit.Commands.General;

public sealed class FileExportCommand : IRevitCommand
{
    public RevitCommandResult Execute(RevitCommandParameter parameter)
    {
        if (parameter == null)
            throw new ArgumentNullException(nameof(parameter));

        var uiDocument = parameter.UiApplication.ActiveUIDocument;
        var parameterDescriptionGroupFactory =
            new ParameterDescriptionGroupFactory(uiDocument.Document.DisplayUnitSystem);
        var exportViewModel = new ElementSelectionExportViewModel(true, parameterDescriptionGroupFactory,
            ElementSelectionExportType.B2L);
        var selectedElements = uiDocument.Selection.GetElementIds().ToList();
        var exportElements = FenestrationElementInformationCollector.CollectFrom(uiDocument.Document)
            .Select(filteredElement => exportViewModel.CreateElement(selectedElements, filteredElement)).ToList();
        exportViewModel.ApplyFrom(exportElements);
        // Closing the dialog without confirming ends the command as Cancelled and writes nothing.
        if (!ViewFactory.Create<ElementSelectionView>(exportViewModel)
                .ShowDialog(parameter.UiApplication.MainWindowHandle))
            return new RevitCommandResult(Result.Cancelled);
        // Only entries left checked when the dialog is confirmed are exported, mapped back to
        // their Revit elements.
        var selectedExportElements = exportViewModel.Elements
            .Where(element => element.Checked)
            .Select(element => element.FenestrationElementInformation.Element)
            .ToList();
        return new RevitCommandResult(TryExportB2L(uiDocument, selectedExportElements));
    }

    private static Result TryExportB2L(UIDocument uiDocument, IReadOnlyList<Element> exportElements)
    {
        var saveFileDialog = new SaveFileDialog
        {
            DefaultExt = "B2L|*.B2L",
            Filter = "B2L|*.B2L",
            Title = GlobalTranslation.Instance.Tx("B2L Dateiexport", 1000, 24)
        };
        // ShowDialog returns a nullable bool, so both false and null count as cancellation.
        if (saveFileDialog.ShowDialog() != true)
            return Result.Cancelled;

        var filePath = saveFileDialog.FileName;
        var elevationGridExporter = new ElevationGridExporter(uiDocument.Document);

        try
        {
            elevationGridExporter.WriteToFile(exportElements, filePath);
        }
        catch (Exception)
        {
            // A failed write may leave a partial file, so it is deleted before the message is
            // shown. The exception is then rethrown, so no Result is returned on this path.
            if (File.Exists(filePath)) File.Delete(filePath);
            EnhancedMessageBoxViewFactory.ShowDialog(
                GlobalTranslation.Instance.Tx("Der Export ist fehlgeschlagen.", 1000, 351), string.Empty);
            throw;
        }

        // The saved path, preceded by a line break, is passed as the argument for the #1 marker in
        // the translated text.
        EnhancedMessageBoxViewFactory.ShowDialog(GlobalTranslation.Instance.Tx(
            "Die Datei wurde erfolgreich exportiert:#1", 1000, 350, Environment.NewLine + filePath), string.Empty);
        return Result.Succeeded;
    }

    public bool IsCommandAvailable(RevitCommandParameter parameter)
    {
        if (parameter == null)
            throw new ArgumentNullException(nameof(parameter));

        if (parameter.UiApplication?.ActiveUIDocument?.Document == null)
            return false;

        var familyInstanceFilter = new ElementClassFilter(typeof(FamilyInstance));
        var wallInstanceFilter = new ElementClassFilter(typeof(Wall));
        var filter = new LogicalOrFilter(familyInstanceFilter, wallInstanceFilter);
        var elements = parameter.UiApplication.ActiveUIDocument.Document.CollectElements(filter);

        // Any stops at the first element whose classification is not None, so an early match ends
        // the scan.
        return elements.Any(element =>
            FenestrationElementClassificator.ClassifyElement(element) !=
            FenestrationElementClassification.None);
    }
}
