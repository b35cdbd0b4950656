using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace Telmelia.BIM.Revit.Dialogs.OptionsDialog.ViewModels
{
    /// <summary>
    /// A question with one button per entry; choosing an entry sets the result and closes the
    /// dialog, confirmed unless the entry is the cancel entry.
    /// </summary>
    public sealed class OptionsDialogViewModel<T>
    {
        public OptionsDialogViewModel(string title, string question, params MenuEntry<T>[] entries)
        {
            Title = title ?? string.Empty;
            Question = question ?? string.Empty;
            Entries = entries?.ToList() ?? throw new ArgumentNullException(nameof(entries));
            foreach (var entry in Entries)
                entry.Owner = this;
            var preset = Entries.FirstOrDefault(entry => entry.IsDefault);
            if (preset != null)
                Result = preset.Value;
        }

        public string Title { get; }

        public string Question { get; }

        public IReadOnlyList<MenuEntry<T>> Entries { get; }

        public T Result { get; private set; }

        /// <summary>Null while open; true when an accepting entry was chosen, false for cancel.</summary>
        public bool? DialogResult { get; private set; }

        public event EventHandler Closing;

        internal void Choose(MenuEntry<T> entry)
        {
            if (!entry.IsEnabled) return;
            Result = entry.Value;
            DialogResult = entry.IsAccept && !entry.IsCancel;
            Closing?.Invoke(this, EventArgs.Empty);
        }
    }

    public sealed class MenuEntry<T> : ICommand
    {
        public MenuEntry(string text, T value, bool isAccept = true, bool isDefault = false, bool isCancel = false, bool isEnabled = true)
        {
            Text = text ?? string.Empty;
            Value = value;
            IsAccept = isAccept;
            IsDefault = isDefault;
            IsCancel = isCancel;
            IsEnabled = isEnabled;
        }

        public string Text { get; }

        public T Value { get; }

        public bool IsAccept { get; }

        public bool IsDefault { get; }

        public bool IsCancel { get; }

        public bool IsEnabled { get; }

        internal OptionsDialogViewModel<T> Owner { get; set; }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => IsEnabled;

        public void Execute(object parameter) => Owner?.Choose(this);
    }
}
