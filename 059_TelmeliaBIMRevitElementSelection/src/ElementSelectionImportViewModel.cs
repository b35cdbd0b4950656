 /*
  * Presents elevation models in a selectable import grid and lets the user adjust each row's
  * family category and hosting before importing. CreateElement turns one metadata record and
  * elevation into a row: it is checked by default, carries export information and parameter
  * groups, and reports check changes back to this view model. GetColumns and ContextMenuItems
  * describe the grid and its menu. The menu's bulk actions, and whether the dialog may continue,
  * are worked out from whichever rows are checked at the moment they run. The multiple-selection
  * flag passed to the constructor decides whether rows can be unchecked at all.
  */
 using System;
using System.Collections.Generic;
using System.Linq;
 using Autodesk.Revit.DB;
 using Telmelia.BIM.Revit.Dialogs.ElementSelection.Models;
 using Telmelia.BIM.Revit.Dialogs.ElementSelection.Templates;
 using Telmelia.BIM.Revit.Dialogs.ElementSelection.ViewModels;
 using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.FamilyGeneration.ParameterHandling;

namespace Telmelia.BIM.Revit.ElementSelection;

public sealed class ElementSelectionImportViewModel : ElementSelectionViewModel<ElementSelectionImportElement>
{
    /// <summary>
    /// Set from the constructor's enableMultipleSelection argument. It makes rows checkable, adds
    /// the checkbox column and enables the "Selektion" submenu; when false, every row stays
    /// checked.
    /// </summary>
    private readonly bool _allowUserSelection;
    private readonly ParameterDescriptionGroupFactory _parameterDescriptionGroupFactory;
    private readonly Telmelia.BIM.Revit.Core.Settings.EnvironmentSettings _settings;

    public ElementSelectionImportViewModel(bool enableMultipleSelection, ParameterDescriptionGroupFactory parameterDescriptionGroupFactory, Telmelia.BIM.Revit.Core.Settings.EnvironmentSettings settings)
    {
        _allowUserSelection = enableMultipleSelection;
        // Both dependencies are required, so a null argument fails here rather than later inside
        // CreateElement.
        _parameterDescriptionGroupFactory = parameterDescriptionGroupFactory ?? throw new ArgumentNullException(nameof(parameterDescriptionGroupFactory));
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
    }

    /// <summary>
    /// Builds a row but does not add it to Elements; the caller owns that step. Both arguments must
    /// be non-null.
    /// </summary>
    public ElementSelectionImportElement CreateElement(Metadata metadataRegistry, ElevationModel elevation)
    {
        if (metadataRegistry == null)
        {
            throw new ArgumentNullException(nameof(metadataRegistry));
        }

        if (elevation == null)
        {
            throw new ArgumentNullException(nameof(elevation));
        }

        // Rows start checked even when they are not checkable, so with selection disabled every
        // created row counts toward GetCanContinue.
        var element = new ElementSelectionImportElement(_settings, elevation)
        {
            Checkable = _allowUserSelection,
            Checked = true
        };

        // Any toggle of a row's check calls SetCanContinue, keeping the continue state in line
        // with GetCanContinue without polling.
        element.OnCheckedChanged += (sender, e) =>
        {
            SetCanContinue();
        };

        // Export date, program name and version are shown only for metadata that is not
        // deprecated; deprecated records get no information items.
        if (!metadataRegistry.IsDeprecated())
        {
            // The timestamp is formatted with the current UI culture, so the same export shows
            // differently depending on the user's language settings.
            var elementInformationItems = new[]
            {
                new Shared.Dialogs.Models.TextWithTitle(Framework.Translation.GlobalTranslation.Instance.Tx("Exportdatum:", 1000, 487), metadataRegistry.ExportTimestamp.ToString(System.Globalization.CultureInfo.CurrentUICulture)),
                new Shared.Dialogs.Models.TextWithTitle(Framework.Translation.GlobalTranslation.Instance.Tx("Programmname:", 1000, 488), metadataRegistry.ProductName),
                new Shared.Dialogs.Models.TextWithTitle(Framework.Translation.GlobalTranslation.Instance.Tx("Version:", 1000, 489), metadataRegistry.FileVersion)
            };

            element.InformationItems.AddRange(elementInformationItems);
        }

        // Only unlinked parameters that have a value reach the group factory. For example, three
        // created parameters with one lacking a value yield groups built from two.
        var unlinkedParameters = new ElevationUnlinkedParameterFactory(_settings).Create(elevation).Where(parameter => parameter.HasValue).ToList();
        var parameterDescriptionGroups = _parameterDescriptionGroupFactory.CreateFromUnlinkedParameters(unlinkedParameters);
        element.ParameterDescriptionGroups.AddRange(parameterDescriptionGroups);

        return element;
    }

    /// <summary>
    /// Yields columns lazily in display order. Each column's sort action reorders the rows by the
    /// value shown in that column.
    /// </summary>
    protected override IEnumerable<ColumnTemplate> GetColumns()
    {
        if (_allowUserSelection)
        {
            // The checkbox column exists only when selection is enabled. It sorts on the negated
            // Checked flag, so an ascending sort puts checked rows (key false) before unchecked
            // ones (key true).
            yield return new CheckBoxColumnTemplate("Checked")
            {
                OnColumnSortAction = args => { SortElementsBy(exportElement => !exportElement.Checked, args.SortDirection); }
            };
        }

        yield return new TextColumnTemplate("Name")
        {
            Header = Framework.Translation.GlobalTranslation.Instance.Tx("Name", 1000, 15),
            OnColumnSortAction = args => { SortElementsBy(exportElement => exportElement.Name, args.SortDirection); }
        };

        yield return new TextColumnTemplate("Supplier")
        {
            Header = Framework.Translation.GlobalTranslation.Instance.Tx("Systemgeber", 1000, 85),
            OnColumnSortAction = args => { SortElementsBy(exportElement => exportElement.Supplier, args.SortDirection); }
        };

        yield return new TextColumnTemplate("System")
        {
            Header = Framework.Translation.GlobalTranslation.Instance.Tx("System", 1000, 86),
            OnColumnSortAction = args => { SortElementsBy(exportElement => exportElement.System, args.SortDirection); }
        };

        // The binding paths point into the row's ElementCategory: Items fills the drop-down,
        // SelectedItem holds the choice and DisplayText is the shown member. Sorting uses the
        // selected item's classification, not its text.
        yield return new ComboBoxColumnTemplate(ColumnTemplate.BuildBinding(new[] { "ElementCategory", "Items" }), ColumnTemplate.BuildBinding(new[] { "ElementCategory", "SelectedItem" }), "DisplayText")
        {
            Header = Framework.Translation.GlobalTranslation.Instance.Tx("Familienkategorie", 1000, 517),
            Width = 165,
            OnColumnSortAction = args => { SortElementsBy(exportElement => exportElement.ElementCategory.SelectedItem.Classification, args.SortDirection); }
        };

        yield return new ComboBoxColumnTemplate(ColumnTemplate.BuildBinding(new[] { "ElementHosting", "Items" }), ColumnTemplate.BuildBinding(new[] { "ElementHosting", "SelectedItem" }), "DisplayText")
        {
            Header = Framework.Translation.GlobalTranslation.Instance.Tx("Familientyp", 1000, 518),
            Width = 165,
            OnColumnSortAction = args => { SortElementsBy(exportElement => exportElement.ElementHosting.SelectedItem.HostingBehavior, args.SortDirection); }
        };

        yield return new TextColumnTemplate("Width")
        {
            Header = Framework.Translation.GlobalTranslation.Instance.Tx("Breite", 1000, 16),
            OnColumnSortAction = args => { SortElementsBy(exportElement => exportElement.Elevation.Width, args.SortDirection); }
        };

        yield return new TextColumnTemplate("Height")
        {
            Header = Framework.Translation.GlobalTranslation.Instance.Tx("Höhe", 1000, 17),
            OnColumnSortAction = args => { SortElementsBy(exportElement => exportElement.Elevation.Height, args.SortDirection); }
        };

        // The text box edits SillHeight.InputValue of the selected category item, but sorting uses
        // SillHeight.Value.
        yield return new TextBoxColumnTemplate(ColumnTemplate.BuildBinding(new[] { "ElementCategory", "SelectedItem", "SillHeight", "InputValue" }), System.Windows.HorizontalAlignment.Right)
        {
            Header = Framework.Translation.GlobalTranslation.Instance.Tx("Höhe Schwelle/Brüstung", 1000, 519),
            Width = 165,
            OnColumnSortAction = args => { SortElementsBy(exportElement => exportElement.ElementCategory.SelectedItem.SillHeight.Value, args.SortDirection); }
        };

        // Sorted by the elevation's shape, which is what the image column illustrates.
        yield return new ImageColumnTemplate("Image", "ImageDescription")
        {
            Header = Framework.Translation.GlobalTranslation.Instance.Tx("Info", 1000, 441),
            OnColumnSortAction = args => { SortElementsBy(exportElement => exportElement.Elevation.ElevationShape, args.SortDirection); }
        };
    }

    /// <summary>
    /// Rebuilt on each enumeration, so menu entries reflect the rows checked at the moment the menu
    /// is requested.
    /// </summary>
    public override IEnumerable<ContextMenuItem> ContextMenuItems
    {
        get
        {
            // The select-all/none submenu appears only when the focused row is checkable; with no
            // selected row the null-conditional yields false. The parent entry's action does
            // nothing.
            if (SelectedElement?.Checkable == true)
            {
                var subMenu = new ContextMenuItem(Framework.Translation.GlobalTranslation.Instance.Tx("Selektion", 1000, 525), (_, _) => {});
                subMenu.Items.Add(new ContextMenuItem(Framework.Translation.GlobalTranslation.Instance.Tx("Alle", 1000, 526), SetAllChecked));
                subMenu.Items.Add(new ContextMenuItem(Framework.Translation.GlobalTranslation.Instance.Tx("Keine", 1000, 527), SetAllUnchecked));
                yield return subMenu;
            }

            var availableClassifications = GetAvailableClassifications();

            var classificationSubMenu = new ContextMenuItem(Framework.Translation.GlobalTranslation.Instance.Tx("Familienkategorie", 1000, 517), (_, _) => {});

            // Entries are added in a fixed order: window, door, curtain wall. An entry appears
            // only if at least one checked row offers that classification.
            if (availableClassifications.Contains(FenestrationElementClassification.Window))
            {
                classificationSubMenu.Items.Add(new ContextMenuItem(Framework.Translation.GlobalTranslation.Instance.Tx("Fensterelement", 1000, 51), (_, _) => { SetClassification(FenestrationElementClassification.Window); }));
            }

            if (availableClassifications.Contains(FenestrationElementClassification.Door))
            {
                classificationSubMenu.Items.Add(new ContextMenuItem(Framework.Translation.GlobalTranslation.Instance.Tx("Türelement", 1000, 52), (_, _) => { SetClassification(FenestrationElementClassification.Door); }));
            }

            if (availableClassifications.Contains(FenestrationElementClassification.CurtainWall))
            {
                classificationSubMenu.Items.Add(new ContextMenuItem(Framework.Translation.GlobalTranslation.Instance.Tx("Fassadenelement", 1000, 53), (_, _) => { SetClassification(FenestrationElementClassification.CurtainWall); }));
            }

            // With no checked rows both sets are empty, so neither the category nor the hosting
            // submenu is yielded.
            if (classificationSubMenu.Items.Count > 0)
            {
                yield return classificationSubMenu;
            }

            var availableHostings = GetAvailableHostings();

            var hostingSubMenu = new ContextMenuItem(Framework.Translation.GlobalTranslation.Instance.Tx("Familientyp", 1000, 518), (_, _) => {});

            if (availableHostings.Contains(FamilyHostingBehavior.Wall))
            {
                hostingSubMenu.Items.Add(new ContextMenuItem(Framework.Translation.GlobalTranslation.Instance.Tx("Wandbasiert", 1000, 377), (_, _) => { SetHosting(FamilyHostingBehavior.Wall); }));
            }

            if (availableHostings.Contains(FamilyHostingBehavior.None))
            {
                hostingSubMenu.Items.Add(new ContextMenuItem(Framework.Translation.GlobalTranslation.Instance.Tx("Generisch", 1000, 378), (_, _) => { SetHosting(FamilyHostingBehavior.None); }));
            }

            if (hostingSubMenu.Items.Count > 0)
            {
                yield return hostingSubMenu;
            }
        }
    }

    /// <summary>
    /// Collects every classification offered by any checked row; the set removes duplicates. For
    /// example, rows offering {Window, Door} and {Door} give Window and Door.
    /// </summary>
    private IReadOnlyList<FenestrationElementClassification> GetAvailableClassifications()
    {
        var availableClassifications = new HashSet<FenestrationElementClassification>();

        foreach (var element in Elements.Where(e => e.Checked))
        {
            availableClassifications.UnionWith(element.ElementCategory.Items.Select(item => item.Classification));
        }

        return availableClassifications.ToList();
    }

    /// <summary>
    /// Applies the classification only to checked rows that offer it. A checked row whose items
    /// lack the classification keeps its current selection instead of failing.
    /// </summary>
    private void SetClassification(FenestrationElementClassification classification)
    {
        foreach (var element in Elements.Where(e => e.Checked))
        {
            var matchingItem = element.ElementCategory.Items.FirstOrDefault(item => item.Classification == classification);

            if (matchingItem != null)
            {
                element.ElementCategory.SelectedItem = matchingItem;
            }
        }
    }

    /// <summary>
    /// Same union as GetAvailableClassifications, over hosting behaviours of checked rows.
    /// </summary>
    private IReadOnlyList<FamilyHostingBehavior> GetAvailableHostings()
    {
        var availablePlacements = new HashSet<FamilyHostingBehavior>();

        foreach (var element in Elements.Where(e => e.Checked))
        {
            availablePlacements.UnionWith(element.ElementHosting.Items.Select(item => item.HostingBehavior));
        }

        return availablePlacements.ToList();
    }

    /// <summary>
    /// Mirrors SetClassification. Checked rows without a matching hosting item are left unchanged.
    /// </summary>
    private void SetHosting(FamilyHostingBehavior hosting)
    {
        foreach (var element in Elements.Where(e => e.Checked))
        {
            var matchingItem = element.ElementHosting.Items.FirstOrDefault(item => item.HostingBehavior == hosting);

            if (matchingItem != null)
            {
                element.ElementHosting.SelectedItem = matchingItem;
            }
        }
    }

    /// <summary>
    /// Import may continue only while at least one row is checked. An empty Elements list gives
    /// false.
    /// </summary>
    protected override bool GetCanContinue()
    {
        return Elements.Count(element => element.Checked) > 0;
    }

    protected override string GetTextTitle()
    {
        return Framework.Translation.GlobalTranslation.Instance.Tx("Element importieren", 1000, 30);
    }

    protected override string GetTextInformationTitle()
    {
        return Framework.Translation.GlobalTranslation.Instance.Tx("Exportinformationen", 1000, 490);
    }

    protected override string GetTextOk()
    {
        return Framework.Translation.GlobalTranslation.Instance.Tx("Importieren", 1000, 31);
    }

    protected override string GetTextCancel()
    {
        return Framework.Translation.GlobalTranslation.Instance.Tx("Abbrechen", 1000, 21);
    }

    protected override string GetTextDescription()
    {
        return Framework.Translation.GlobalTranslation.Instance.Tx("Bitte selektieren Sie die gewünschten Elemente für den Import.", 1000, 84);
    }
}
