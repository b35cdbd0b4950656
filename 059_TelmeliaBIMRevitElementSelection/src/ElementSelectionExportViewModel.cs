/*
 * Drives the element-selection dialog for exporting or editing fenestration elements, and turns
 * each element into a row with its parameter groups. The constructor flags decide two things:
 * whether rows can be checked, with a checkbox column, and which title, button and description
 * texts appear. Rows made by CreateElement start checked when their id is in the given selection.
 * Each checkbox change re-evaluates whether the dialog can continue. Every column sorts through a
 * key taken from the row model, and the right-click menu offers bulk check and uncheck.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telmelia.BIM.Revit.Dialogs.ElementSelection.Templates;
using Telmelia.BIM.Revit.Dialogs.ElementSelection.ViewModels;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.BIM.Revit.FamilyGeneration.ParameterHandling;
using Telmelia.Framework.Translation;
using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.Dialogs.ElementSelection.Models;

namespace Telmelia.BIM.Revit.ElementSelection;

public sealed class ElementSelectionExportViewModel : ElementSelectionViewModel<ElementSelectionExportElement>
{
    /// <summary>
    /// When false, rows are not checkable, the checkbox column is left out and the context menu is
    /// empty.
    /// </summary>
    private readonly bool _allowUserSelection;
    private readonly ParameterDescriptionGroupFactory _parameterDescriptionGroupFactory;
    /// <summary>
    /// Any value other than Export shows the editing texts.
    /// </summary>
    private readonly ElementSelectionExportType _elementExportType;

    public ElementSelectionExportViewModel(
        bool allowUserSelection,
        ParameterDescriptionGroupFactory parameterDescriptionGroupFactory,
        ElementSelectionExportType elementExportType)
    {
        _allowUserSelection = allowUserSelection;
        _parameterDescriptionGroupFactory = parameterDescriptionGroupFactory ?? throw new ArgumentNullException(nameof(parameterDescriptionGroupFactory));
        _elementExportType = elementExportType;
    }

    /// <summary>
    /// The list of selected ids is searched linearly for each row, so building n rows against m ids
    /// costs about n×m comparisons.
    /// </summary>
    public ElementSelectionExportElement CreateElement(IReadOnlyList<ElementId> selectedElements, FenestrationElementInformation fenestrationElementInformation)
    {
        if (selectedElements == null) { throw new ArgumentNullException(nameof(selectedElements)); }
        if (fenestrationElementInformation == null) { throw new ArgumentNullException(nameof(fenestrationElementInformation)); }

        // The same controller backs the row's Mark and TypeMark and the parameter groups below, so
        // they all read the same element.
        var parameterController = new ElementParameterController(fenestrationElementInformation.Element);
        var element = new ElementSelectionExportElement(fenestrationElementInformation, parameterController)
        {
            Checkable = _allowUserSelection,
            Checked = selectedElements.Contains(fenestrationElementInformation.Element.Id)
        };
        // The handler is attached after the initializer sets Checked, so the initial check state
        // does not trigger SetCanContinue.
        element.OnCheckedChanged += (_, _) => { SetCanContinue(); };

        // Snapshots the controller's parameters into a list before building the description
        // groups.
        var parameterDescriptionGroups = _parameterDescriptionGroupFactory.CreateFromParameterAccessWrapper(parameterController.ToList());
        element.ParameterDescriptionGroups.AddRange(parameterDescriptionGroups);

        return element;
    }

    protected override IEnumerable<ColumnTemplate> GetColumns()
    {
        // Sorts by the negated flag: false orders before true, so an ascending sort lists checked
        // rows first.
        if (_allowUserSelection)
        {
            yield return new CheckBoxColumnTemplate("Checked", null)
            {
                OnColumnSortAction = args => { SortElementsBy(exportElement => !exportElement.Checked, args.SortDirection); }
            };
        }

        // Each column's string matches a property name on ElementSelectionExportElement, which the
        // template presumably binds to.
        yield return new TextColumnTemplate("FamilySymbolName")
        {
            Header = GlobalTranslation.Instance.Tx("Symbol", 1000, 110),
            OnColumnSortAction = args => { SortElementsBy(exportElement => exportElement.FamilySymbolName, args.SortDirection); }
        };

        yield return new TextColumnTemplate("FamilyName")
        {
            Header = GlobalTranslation.Instance.Tx("Name", 1000, 15),
            OnColumnSortAction = args => { SortElementsBy(exportElement => exportElement.FamilyName, args.SortDirection); }
        };

        yield return new TextColumnTemplate("Classification")
        {
            Header = GlobalTranslation.Instance.Tx("Typ", 1000, 19),
            OnColumnSortAction = args => { SortElementsBy(exportElement => exportElement.Classification, args.SortDirection); }
        };

        yield return new TextColumnTemplate("Mark")
        {
            Header = GlobalTranslation.Instance.Tx("Markierung", 1000, 405),
            OnColumnSortAction = args => { SortElementsBy(exportElement => exportElement.Mark, args.SortDirection); }
        };

        yield return new TextColumnTemplate("TypeMark")
        {
            Header = GlobalTranslation.Instance.Tx("Typenmarkierung", 1000, 406),
            OnColumnSortAction = args => { SortElementsBy(exportElement => exportElement.TypeMark, args.SortDirection); }
        };

        // Width and Height sort on the raw numbers rather than the formatted text. That keeps 9.00
        // before 10.00, which a string comparison would reverse.
        yield return new TextColumnTemplate("Width")
        {
            Header = GlobalTranslation.Instance.Tx("Breite", 1000, 16),
            OnColumnSortAction = args => { SortElementsBy(exportElement => exportElement.FenestrationElementInformation.ElementSize.Width, args.SortDirection); }
        };

        yield return new TextColumnTemplate("Height")
        {
            Header = GlobalTranslation.Instance.Tx("Höhe", 1000, 17),
            OnColumnSortAction = args => { SortElementsBy(exportElement => exportElement.FenestrationElementInformation.ElementSize.Height, args.SortDirection); }
        };

        yield return new TextColumnTemplate("Level")
        {
            Header = GlobalTranslation.Instance.Tx("Level", 1000, 18),
            OnColumnSortAction = args => { SortElementsBy(exportElement => exportElement.Level, args.SortDirection); }
        };
    }

    public override IEnumerable<ContextMenuItem> ContextMenuItems
    {
        get
        {
            // The menu appears only when a row is selected and that row is checkable. In every
            // other case the sequence is empty.
            if (SelectedElement?.Checkable != true) { yield break; }

            // The parent entry only groups its children, so its click handler does nothing. The
            // actual work happens in the "all" and "none" entries.
            var selectionContextMenu = new ContextMenuItem(GlobalTranslation.Instance.Tx("Selektion", 1000, 522), (_, _) => { })
            {
                Items = { new ContextMenuItem(GlobalTranslation.Instance.Tx("Alle", 1000, 523), SetAllChecked), new ContextMenuItem(GlobalTranslation.Instance.Tx("Keine", 1000, 524), SetAllUnchecked) }
            };

            yield return selectionContextMenu;
        }
    }

    /// <summary>
    /// Continuing depends only on a highlighted row, not on how many rows are checked. The handler
    /// in CreateElement just makes the dialog re-check this.
    /// </summary>
    protected override bool GetCanContinue() => SelectedElement != null;

    protected override string GetTextTitle() => _elementExportType == ElementSelectionExportType.Export
        ? GlobalTranslation.Instance.Tx("Element exportieren", 1000, 515)
        : GlobalTranslation.Instance.Tx("Element bearbeiten", 1000, 516);

    /// <summary>
    /// An empty information title is returned for both export and edit modes.
    /// </summary>
    protected override string GetTextInformationTitle() => string.Empty;

    protected override string GetTextOk() => _elementExportType == ElementSelectionExportType.Export
        ? GlobalTranslation.Instance.Tx("Export", 1000, 20)
        : GlobalTranslation.Instance.Tx("Bearbeiten", 1000, 293);

    protected override string GetTextCancel() => GlobalTranslation.Instance.Tx("Abbrechen", 1000, 21);

    protected override string GetTextDescription() => _elementExportType == ElementSelectionExportType.Export
        ? GlobalTranslation.Instance.Tx("Bitte selektieren Sie das gewünschte Element für den Export.", 1000, 109)
        : GlobalTranslation.Instance.Tx("Bitte selektieren Sie das gewünschte Element für die Bearbeitung.", 1000, 292);
}
