using System;
using System.ComponentModel;

namespace Telmelia.BIM.Revit.Dialogs.ElementSelection.Templates
{
    /// <summary>What a click on a column header asks for.</summary>
    public sealed class ColumnSortEventArgs : EventArgs
    {
        public ColumnSortEventArgs(ListSortDirection sortDirection)
        {
            SortDirection = sortDirection;
        }

        public ListSortDirection SortDirection { get; }
    }

    /// <summary>
    /// A column of the element list: its header, width, what it shows (binding paths into a row)
    /// and what sorting by it does.
    /// </summary>
    public abstract class ColumnTemplate
    {
        public string Header { get; set; } = string.Empty;

        /// <summary>Width in device independent pixels; NaN sizes to the content.</summary>
        public double Width { get; set; } = double.NaN;

        public Action<ColumnSortEventArgs> OnColumnSortAction { get; set; }

        /// <summary>Joins the property names to one binding path ("A.B.C").</summary>
        public static string BuildBinding(string[] path)
        {
            if (path == null) throw new ArgumentNullException(nameof(path));
            return string.Join(".", path);
        }

        public void Sort(ListSortDirection direction)
        {
            OnColumnSortAction?.Invoke(new ColumnSortEventArgs(direction));
        }
    }

    public sealed class TextColumnTemplate : ColumnTemplate
    {
        public TextColumnTemplate(string binding)
        {
            Binding = binding ?? throw new ArgumentNullException(nameof(binding));
        }

        public string Binding { get; }
    }

    public sealed class CheckBoxColumnTemplate : ColumnTemplate
    {
        public CheckBoxColumnTemplate(string binding, string isEnabledBinding = null)
        {
            Binding = binding ?? throw new ArgumentNullException(nameof(binding));
        }

        public string Binding { get; }
    }

    public sealed class ImageColumnTemplate : ColumnTemplate
    {
        public ImageColumnTemplate(string binding, string toolTipBinding)
        {
            Binding = binding ?? throw new ArgumentNullException(nameof(binding));
        }

        public string Binding { get; }
    }

    public sealed class TextBoxColumnTemplate : ColumnTemplate
    {
        public TextBoxColumnTemplate(string binding, System.Windows.HorizontalAlignment alignment)
        {
            Binding = binding ?? throw new ArgumentNullException(nameof(binding));
            Alignment = alignment;
        }

        public string Binding { get; }

        public System.Windows.HorizontalAlignment Alignment { get; }
    }

    public sealed class ComboBoxColumnTemplate : ColumnTemplate
    {
        public ComboBoxColumnTemplate(string itemsBinding, string selectedItemBinding, string displayMemberPath)
        {
            ItemsBinding = itemsBinding ?? throw new ArgumentNullException(nameof(itemsBinding));
            SelectedItemBinding = selectedItemBinding ?? throw new ArgumentNullException(nameof(selectedItemBinding));
            DisplayMemberPath = displayMemberPath;
        }

        public string ItemsBinding { get; }

        public string SelectedItemBinding { get; }

        public string DisplayMemberPath { get; }
    }
}
