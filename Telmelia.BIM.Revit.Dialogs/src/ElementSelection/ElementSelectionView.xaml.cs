using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telmelia.BIM.Revit.Dialogs.ElementSelection.Models;
using Telmelia.BIM.Revit.Dialogs.ElementSelection.Templates;

namespace Telmelia.BIM.Revit.Dialogs.ElementSelection.Views
{
    /// <summary>
    /// The element list with the view model's columns; a header click sorts through the column's sort action.
    /// </summary>
    public partial class ElementSelectionView : Window
    {
        private readonly Dictionary<DataGridColumn, ColumnTemplate> _templates = new Dictionary<DataGridColumn, ColumnTemplate>();

        public ElementSelectionView()
        {
            InitializeComponent();
            DataContextChanged += (_, e) => BuildColumns(e.NewValue?.GetType().GetProperty("Columns")?.GetValue(e.NewValue) as IEnumerable<ColumnTemplate>);
            ElementGrid.ContextMenu = new ContextMenu();
            ElementGrid.ContextMenuOpening += OnContextMenuOpening;
        }

        /// <summary>The menu holds the view model's current entries; none, no menu.</summary>
        private void OnContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            var menu = ElementGrid.ContextMenu;
            menu.Items.Clear();
            if (DataContext?.GetType().GetProperty("ContextMenuItems")?.GetValue(DataContext) is IEnumerable<ContextMenuItem> items)
                foreach (var item in items)
                    menu.Items.Add(CreateMenuItem(item));
            e.Handled = menu.Items.Count == 0;
        }

        private static MenuItem CreateMenuItem(ContextMenuItem item)
        {
            var menuItem = new MenuItem { Header = item.Header };
            menuItem.Click += (sender, e) =>
            {
                if (e.OriginalSource == sender)
                    item.OnClick(sender, EventArgs.Empty);
            };
            foreach (var subItem in item.Items)
                menuItem.Items.Add(CreateMenuItem(subItem));
            return menuItem;
        }

        private void BuildColumns(IEnumerable<ColumnTemplate> templates)
        {
            ElementGrid.Columns.Clear();
            _templates.Clear();
            if (templates == null) return;
            foreach (var template in templates)
            {
                DataGridColumn column;
                switch (template)
                {
                    case CheckBoxColumnTemplate checkBox:
                        column = new DataGridCheckBoxColumn { Binding = new Binding(checkBox.Binding) };
                        break;
                    case TextColumnTemplate text:
                        column = new DataGridTextColumn { Binding = new Binding(text.Binding), IsReadOnly = true };
                        break;
                    case TextBoxColumnTemplate textBox:
                        column = new DataGridTextColumn { Binding = new Binding(textBox.Binding) };
                        break;
                    case ComboBoxColumnTemplate comboBox:
                        var style = new Style(typeof(ComboBox));
                        style.Setters.Add(new Setter(ItemsControl.ItemsSourceProperty, new Binding(comboBox.ItemsBinding)));
                        column = new DataGridComboBoxColumn
                        {
                            ElementStyle = style,
                            EditingElementStyle = style,
                            DisplayMemberPath = comboBox.DisplayMemberPath,
                            SelectedItemBinding = new Binding(comboBox.SelectedItemBinding)
                        };
                        break;
                    case ImageColumnTemplate image:
                        var factory = new FrameworkElementFactory(typeof(Image));
                        factory.SetBinding(Image.SourceProperty, new Binding(image.Binding));
                        column = new DataGridTemplateColumn { CellTemplate = new DataTemplate { VisualTree = factory } };
                        break;
                    default:
                        continue;
                }

                column.Header = template.Header;
                if (!double.IsNaN(template.Width))
                    column.Width = template.Width;
                _templates[column] = template;
                ElementGrid.Columns.Add(column);
            }
        }

        private void OnSorting(object sender, DataGridSortingEventArgs e)
        {
            if (!_templates.TryGetValue(e.Column, out var template)) return;
            e.Handled = true;
            var direction = e.Column.SortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            template.Sort(direction);
            e.Column.SortDirection = direction;
        }

        private void OnOk(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
