/*
 * Lets the user pick fenestration elements in the active floor plan and places a reference callout
 * around each one, pointing at the drafting view that element resolves to. Execute first checks
 * the view. It then asks for a selection through PromptForFenestrationElementSelection with
 * CalloutCommandSelectionFilter, keeps only picked elements that the plan view's collector
 * returns, and hands each resolved element with its drafting view to CalloutFactory. Each failed
 * check shows a message and ends as Cancelled. Elements without a drafting view are listed
 * afterwards, while the command still reports success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using Telmelia.BIM.Revit.Api;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.Dialogs.EnhancedMessageBox;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.BIM.Shared.Logging;
using Telmelia.Framework.Translation;

namespace Telmelia.BIM.Revit.Commands.General;

public sealed class CalloutCommand : IRevitCommand
{
    /// <summary>
    /// Returns false when the user cancels picking or Revit refuses the pick, and true with the
    /// picked ids otherwise. The out value is only set to a list on the true path, which is why
    /// Execute may dereference it after a true result.
    /// </summary>
    private bool PromptForFenestrationElementSelection(
        UIDocument uiDocument,
        out IReadOnlyList<ElementId>? selectedElementIds)
    {
        if (uiDocument == null)
            throw new ArgumentNullException(nameof(uiDocument));

        selectedElementIds = null;

        try
        {
            var filter = new CalloutCommandSelectionFilter();
            // The current selection is narrowed by the same filter and passed as pre-selected
            // references, so elements the user already selected start out picked in PickObjects.
            var preSelectedElements = uiDocument.Selection.GetElementIds()
                .Select(elementId => uiDocument.Document.GetElement(elementId))
                .Where(filter.AllowElement)
                .Select(element => new Reference(element))
                .ToList();
            var message = GlobalTranslation.Instance.Tx(
                "Wählen Sie ein verknüpftes Fensterbauelement in der aktuellen Ansicht.", 1000, 150);
            var selectedElements = uiDocument.Selection.PickObjects(
                ObjectType.Element,
                filter,
                message,
                preSelectedElements);

            selectedElementIds = selectedElements.Select(elementReference => elementReference.ElementId).ToList();
            return true;
        }
        catch (Exception exception)
        {
            switch (exception)
            {
                // Pressing Escape during picking surfaces as this exception; it is logged as a
                // message rather than an exception and turns into a Cancelled result.
                case Autodesk.Revit.Exceptions.OperationCanceledException operationCanceledException:
                    LoggerSingleton.Instance.AddMessage(operationCanceledException.Message);
                    return false;
                case Autodesk.Revit.Exceptions.InvalidOperationException invalidOperationException:
                    LoggerSingleton.Instance.AddMessage(invalidOperationException.Message);
                    return false;
                // Any other exception is logged with its details and rethrown to the caller.
                default:
                    LoggerSingleton.Instance.AddException(exception);
                    throw;
            }
        }
    }

    public RevitCommandResult Execute(RevitCommandParameter parameter)
    {
        if (parameter == null)
            throw new ArgumentNullException(nameof(parameter));

        var uiDocument = parameter.UiApplication.ActiveUIDocument;
        var title = GlobalTranslation.Instance.Tx("Erstellen des Detailausschnitts", 1000, 64);

        // The pattern both checks the type and binds planView, which the collector and
        // CalloutFactory below need as a ViewPlan.
        if (uiDocument.ActiveView.ViewType != ViewType.FloorPlan || uiDocument.ActiveView is not ViewPlan planView)
        {
            EnhancedMessageBoxViewFactory.ShowDialog(
                GlobalTranslation.Instance.Tx("Die aktuelle Ansicht ist keine Draufsicht.", 1000, 65),
                title);
            return new RevitCommandResult(Result.Cancelled);
        }

        if (!PromptForFenestrationElementSelection(uiDocument, out var selectedElementIds))
            return new RevitCommandResult(Result.Cancelled);

        if (selectedElementIds!.Count == 0)
        {
            EnhancedMessageBoxViewFactory.ShowDialog(
                GlobalTranslation.Instance.Tx("Es wurde kein verknüpftes Fensterbauelement gewählt.", 1000, 66),
                title);
            return new RevitCommandResult(Result.Cancelled);
        }

        var selectedElements = selectedElementIds
            .Select(elementId => uiDocument.Document.GetElement(elementId))
            .ToList();

        // Collecting with the view id yields only elements in the plan, so picks not found there
        // are dropped before reaching CalloutFactory, which would throw for such elements.
        var elementCollector = new FilteredElementCollector(uiDocument.Document, planView.Id)
            .WhereElementIsNotElementType();
        var elementsOnView = elementCollector.ToElementIds();
        var validElements = selectedElements.Where(selectedElement => elementsOnView.Contains(selectedElement.Id))
            .ToList();

        if (validElements.Count == 0)
        {
            EnhancedMessageBoxViewFactory.ShowDialog(GlobalTranslation.Instance.Tx(
                    "Keines der gewählten Fensterbauelemente befindet sich in der aktuellen Ansicht.", 1000, 67),
                title);
            return new RevitCommandResult(Result.Cancelled);
        }

        // A set, so two elements with the same type and name produce a single line in the report.
        var unsuccessful = new HashSet<string>();

        foreach (var elementInformation in FenestrationElementInformationCollector.CollectFrom(validElements))
        {
            // Elements whose drafting view cannot be resolved are skipped and recorded for the
            // report instead of stopping the loop.
            if (!elementInformation.TryGetDraftingView(out var draftingView))
            {
                unsuccessful.Add(" - " + elementInformation.Element.GetType().Name + ": " +
                                 elementInformation.Element.Name);
                continue;
            }

            CalloutFactory.CreateCallout(elementInformation.Element, planView, draftingView!);
        }


        // Missing drafting views are reported but do not change the result, which stays Succeeded.
        if (unsuccessful.Count <= 0) return new RevitCommandResult(Result.Succeeded);

        EnhancedMessageBoxViewFactory.ShowDialog(
            GlobalTranslation.Instance.Tx("Für folgende Fensterbauelemente konnte keine Zeichenansicht gefunden werden:",
                1000, 68) + Environment.NewLine + Environment.NewLine + string.Join(Environment.NewLine, unsuccessful),
            title);

        return new RevitCommandResult(Result.Succeeded);
    }

    /// <summary>
    /// Requires an open document; whether the active view accepts a callout is decided by
    /// ViewPlacementValidator.
    /// </summary>
    public bool IsCommandAvailable(RevitCommandParameter parameter)
    {
        if (parameter == null)
            throw new ArgumentNullException(nameof(parameter));

        if (parameter.UiApplication?.ActiveUIDocument?.Document == null)
            return false;

        return ViewPlacementValidator.IsCalloutPlacementAllowed(parameter.UiApplication.ActiveUIDocument.ActiveView);
    }
}
