using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;
using Telmelia.BIM.Revit.Dialogs.ElementSelection.Models;
using Telmelia.BIM.Revit.Dialogs.Synchronization.Enums;
using Telmelia.BIM.Revit.Dialogs.Synchronization.Templates;

namespace Telmelia.BIM.Revit.Dialogs.Synchronization.Enums
{
    /// <summary>How bad a row's problems are; higher is worse.</summary>
    public enum WarningLevel
    {
        OK,
        Warning,
        Error
    }

    public enum SynchronizationDialogStyle
    {
        MasterDetailView,
        OverviewAndDetailView
    }
}

namespace Telmelia.BIM.Revit.Dialogs.Synchronization.Templates
{
    /// <summary>An instance of the design program's elevation offered for assignment.</summary>
    public sealed class InstanceComboboxItem
    {
        public InstanceComboboxItem(bool isAssigned, string text, string toolTip, Guid instanceGuid)
        {
            Text = text;
            ToolTip = toolTip;
            InstanceGuid = instanceGuid;
        }

        public string Text { get; }

        public string ToolTip { get; }

        public Guid InstanceGuid { get; }
    }
}

namespace Telmelia.BIM.Revit.Dialogs.Synchronization.ViewModels
{
    /// <summary>A list the dialog shows; AddRange puts items in place of the list's or after them.</summary>
    public sealed class ViewModelCollection<T> : ObservableCollection<T>
    {
        public void AddRange(IEnumerable<T> items, bool replace)
        {
            if (items == null) throw new ArgumentNullException(nameof(items));
            var added = new List<T>(items);
            if (replace)
                Clear();
            foreach (var item in added)
                Add(item);
        }
    }

    /// <summary>A value that changed: the one before and the one after.</summary>
    public sealed class ValueChangedEventArgs<T> : EventArgs
    {
        public ValueChangedEventArgs(T replacedObject, T replacingObject)
        {
            ReplacingObject = replacingObject;
        }

        public T ReplacingObject { get; }
    }

    /// <summary>What a button runs.</summary>
    public sealed class CommandViewModel
    {
        public event EventHandler OnExecute;

        public void Execute()
        {
            OnExecute?.Invoke(this, EventArgs.Empty);
        }
    }

    public sealed class ButtonViewModel
    {
        public ButtonViewModel(string text, string toolTip, ImageSource image)
        {
            Text = text;
            ToolTip = toolTip;
            Image = image;
        }

        public string Text { get; }

        public string ToolTip { get; }

        public ImageSource Image { get; }

        public bool IsEnabled { get; set; } = true;

        public CommandViewModel Clicked { get; } = new CommandViewModel();
    }

    public sealed class WarningViewModel
    {
        public bool Visible { get; set; }

        public string WarningText { get; set; }
    }

    public sealed class WarningImageViewModel
    {
        public WarningLevel WarningLevel { get; set; }

        public bool Visible { get; set; }

        public bool Enabled { get; set; }

        public string ToolTip { get; set; }
    }

    public sealed class PreviewViewRowViewModel
    {
        public string Content { get; set; }

        public string ContentTooltip { get; set; }
    }

    /// <summary>The design program's elevation of a row: preview, values, selection and warnings.</summary>
    public sealed class PreviewViewModel
    {
        private bool _selected;

        public event EventHandler<ValueChangedEventArgs<bool>> OnSelectionChanged;

        public ViewModelCollection<ContextMenuItem> MenuItems { get; } = new ViewModelCollection<ContextMenuItem>();

        public bool Selected
        {
            get => _selected;
            set
            {
                if (_selected == value) return;
                var before = _selected;
                _selected = value;
                OnSelectionChanged?.Invoke(this, new ValueChangedEventArgs<bool>(before, value));
            }
        }

        public bool Selectable { get; set; }

        public ButtonViewModel PlacementData { get; } = new ButtonViewModel(string.Empty, string.Empty, null);

        public WarningImageViewModel WarningImage { get; } = new WarningImageViewModel();

        public ImageSource PreviewImage { get; set; }

        public int PreviewImageWidth { get; set; } = 200;

        public int PreviewImageHeight { get; set; } = 200;

        public PreviewViewRowViewModel ElevationName { get; } = new PreviewViewRowViewModel();

        public PreviewViewRowViewModel System { get; } = new PreviewViewRowViewModel();

        public PreviewViewRowViewModel Height { get; } = new PreviewViewRowViewModel();

        public PreviewViewRowViewModel Width { get; } = new PreviewViewRowViewModel();

        public PreviewViewRowViewModel UValue { get; } = new PreviewViewRowViewModel();
    }

    public sealed class InstanceMergeEntryColumnViewModel<T>
    {
        public T Content { get; set; }

        public string ToolTip { get; set; }

        public Color BackgroundColor { get; set; } = ColorDefaults.DefaultBackgroundColor;
    }

    /// <summary>One CAD instance against its instance of the design program, with the actions on it.</summary>
    public sealed class InstanceMergeEntryViewModel
    {
        public object Tag { get; set; }

        public InstanceMergeEntryColumnViewModel<string> RevitInstance { get; } = new InstanceMergeEntryColumnViewModel<string>();

        public InstanceMergeEntryColumnViewModel<string> ApiInstance { get; } = new InstanceMergeEntryColumnViewModel<string>();

        public InstanceMergeEntryColumnViewModel<IReadOnlyList<ButtonViewModel>> Actions { get; } = new InstanceMergeEntryColumnViewModel<IReadOnlyList<ButtonViewModel>>();
    }

    public sealed class MergeProcessViewModel
    {
        public ViewModelCollection<ContextMenuItem> MenuItems { get; } = new ViewModelCollection<ContextMenuItem>();

        public ViewModelCollection<InstanceMergeEntryViewModel> Entries { get; } = new ViewModelCollection<InstanceMergeEntryViewModel>();

        public void SetProgramBranding(string programName)
        {
        }
    }

    /// <summary>One elevation of the synchronization: the design program's side and the CAD instances.</summary>
    public sealed class SynchronizationItemViewModel
    {
        public object Tag { get; set; }

        public PreviewViewModel PreviewContent { get; } = new PreviewViewModel();

        public MergeProcessViewModel MergeProcess { get; } = new MergeProcessViewModel();
    }

    public sealed class SynchronizationViewData
    {
        public ViewModelCollection<SynchronizationItemViewModel> SynchronizationItems { get; } = new ViewModelCollection<SynchronizationItemViewModel>();

        public WarningViewModel WarningData { get; } = new WarningViewModel();
    }

    public sealed class SynchronizationWindowViewModel
    {
        public string TitleText { get; set; } = string.Empty;

        public SynchronizationDialogStyle DialogStyleRadio { get; set; }

        /// <summary>Null while the dialog is open; the dialog closes when it is set.</summary>
        public bool? DialogResult { get; set; }

        public SynchronizationViewData SynchronizationViewData { get; } = new SynchronizationViewData();

        public ButtonViewModel AcceptData { get; } = new ButtonViewModel(string.Empty, string.Empty, null);
    }

    public sealed class AssignInstanceWindowViewModel
    {
        public ViewModelCollection<InstanceComboboxItem> InstanceComboboxItems { get; } = new ViewModelCollection<InstanceComboboxItem>();

        public InstanceComboboxItem SelectedInstanceComboboxItem { get; set; }
    }

    public static class ColorDefaults
    {
        public static Color DefaultBackgroundColor => Colors.Transparent;

        public static Color WarningBackgroundColor => Color.FromRgb(0xFF, 0xF2, 0xB3);

        public static Color ErrorBackgroundColor => Color.FromRgb(0xF8, 0xC8, 0xC8);
    }
}
