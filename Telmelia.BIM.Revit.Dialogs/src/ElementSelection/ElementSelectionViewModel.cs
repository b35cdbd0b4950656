using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Telmelia.BIM.Revit.Dialogs.ElementSelection.Models;
using Telmelia.BIM.Revit.Dialogs.ElementSelection.Templates;

namespace Telmelia.BIM.Revit.Dialogs.ElementSelection.ViewModels
{
    /// <summary>
    /// The element selection dialog: a sortable list of elements with check boxes, the selected
    /// element's details, a context menu and whether the dialog may be confirmed.
    /// </summary>
    public abstract class ElementSelectionViewModel<T> : INotifyPropertyChanged
        where T : ElementSelectionData
    {
        private T _selectedElement;
        private bool _canContinue;

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<T> Elements { get; } = new ObservableCollection<T>();

        public T SelectedElement
        {
            get => _selectedElement;
            set
            {
                _selectedElement = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(ContextMenuItems));
                SetCanContinue();
            }
        }

        public bool CanContinue
        {
            get => _canContinue;
            private set
            {
                if (_canContinue == value) return;
                _canContinue = value;
                OnPropertyChanged();
            }
        }

        public IReadOnlyList<ColumnTemplate> Columns => GetColumns().ToList();

        public virtual IEnumerable<ContextMenuItem> ContextMenuItems => Enumerable.Empty<ContextMenuItem>();

        public string TextTitle => GetTextTitle();

        public string TextOk => GetTextOk();

        public string TextCancel => GetTextCancel();

        public string TextDescription => GetTextDescription();

        protected abstract IEnumerable<ColumnTemplate> GetColumns();

        protected abstract bool GetCanContinue();

        protected abstract string GetTextTitle();

        protected abstract string GetTextInformationTitle();

        protected abstract string GetTextOk();

        protected abstract string GetTextCancel();

        protected abstract string GetTextDescription();

        /// <summary>Asks the dialog again whether it may be confirmed.</summary>
        protected void SetCanContinue()
        {
            CanContinue = GetCanContinue();
        }

        protected void SetAllChecked(object sender, EventArgs e)
        {
            foreach (var element in Elements.Where(element => element.Checkable))
                element.Checked = true;
        }

        protected void SetAllUnchecked(object sender, EventArgs e)
        {
            foreach (var element in Elements.Where(element => element.Checkable))
                element.Checked = false;
        }

        /// <summary>Orders the list by the key; the selection stays.</summary>
        protected void SortElementsBy<TKey>(Func<T, TKey> key, ListSortDirection direction)
        {
            var sorted = direction == ListSortDirection.Ascending ? Elements.OrderBy(key).ToList() : Elements.OrderByDescending(key).ToList();
            for (int index = 0; index < sorted.Count; index++)
                Elements.Move(Elements.IndexOf(sorted[index]), index);
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// One row of the element selection: caption, description, check state, preview and details.
    /// </summary>
    public abstract class ElementSelectionData : INotifyPropertyChanged
    {
        private bool _checked;

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler OnCheckedChanged;

        public abstract string Caption { get; }

        public abstract string Description { get; }

        public abstract System.Windows.Media.ImageSource PreviewImage { get; }

        public abstract System.Windows.Controls.UserControl SubControl { get; }

        public bool Checkable { get; set; } = true;

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value) return;
                _checked = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Checked)));
                OnCheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public List<global::Telmelia.BIM.Shared.Dialogs.Models.TextWithTitle> InformationItems { get; } = new List<global::Telmelia.BIM.Shared.Dialogs.Models.TextWithTitle>();

        public List<ParameterDescriptionGroup> ParameterDescriptionGroups { get; } = new List<ParameterDescriptionGroup>();
    }

    /// <summary>A parameter row of the details: name, value and an optional tool tip.</summary>
    public sealed class ParameterDescription
    {
        public ParameterDescription(string caption, string value, string toolTip)
        {
            Caption = caption;
            Value = value;
            ToolTip = toolTip;
        }

        public string Caption { get; }

        public string Value { get; }

        public string ToolTip { get; }
    }

    /// <summary>A titled group of parameter rows.</summary>
    public sealed class ParameterDescriptionGroup
    {
        public ParameterDescriptionGroup(string caption, IReadOnlyList<ParameterDescription> parameters)
        {
            Caption = caption;
            Parameters = parameters ?? throw new ArgumentNullException(nameof(parameters));
        }

        public string Caption { get; }

        public IReadOnlyList<ParameterDescription> Parameters { get; }
    }
}

namespace Telmelia.BIM.Revit.Dialogs.ElementSelection.Models
{
    /// <summary>An entry of the list's context menu, with its sub entries.</summary>
    public sealed class ContextMenuItem
    {
        public ContextMenuItem(string header, EventHandler onClick)
        {
            Header = header;
            OnClick = onClick ?? throw new ArgumentNullException(nameof(onClick));
        }

        public string Header { get; }

        public EventHandler OnClick { get; }

        public List<ContextMenuItem> Items { get; } = new List<ContextMenuItem>();
    }
}

namespace Telmelia.BIM.Revit.Dialogs.Shared
{
    using Telmelia.BIM.Revit.Dialogs.ElementSelection.ViewModels;

    public static class ElementSelectionViewModelExtensions
    {
        /// <summary>Fills the list with the rows, in their order, and selects the first ticked one.</summary>
        public static void ApplyFrom<T>(this ElementSelectionViewModel<T> viewModel, IEnumerable<T> elements)
            where T : ElementSelectionData
        {
            if (viewModel == null) throw new ArgumentNullException(nameof(viewModel));
            if (elements == null) throw new ArgumentNullException(nameof(elements));
            viewModel.Elements.Clear();
            foreach (var element in elements)
                viewModel.Elements.Add(element);
            viewModel.SelectedElement = viewModel.Elements.FirstOrDefault(element => element.Checked) ?? viewModel.Elements.FirstOrDefault();
        }
    }
}
